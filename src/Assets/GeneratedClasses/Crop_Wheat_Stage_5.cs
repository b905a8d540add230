/*
 * Defines the final wheat stage, block 710, which uses tile row 5 of column 14. It is the only
 * stage with its own harvest, a random drop of wheat or seeds.
 */
using UnityEngine;

public class Crop_Wheat_Stage_5 : Crop_Wheat_Stage_0
{
    public override ushort blockID
    {
        get { return 710; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            var setting = new MeshUVSet();
            setting.PX_X = 14; setting.PX_Y = 5;
            setting.NX_X = 14; setting.NX_Y = 5;
            setting.PY_X = 14; setting.PY_Y = 5;
            setting.NY_X = 14; setting.NY_Y = 5;
            setting.PZ_X = 14; setting.PZ_Y = 5;
            setting.NZ_X = 14; setting.NZ_Y = 5;
            return setting;
        }
    }

    public override Item CollectResult()
    {
        // Integer Random.Range excludes its maximum, so rand is 0 or 1, an even split. On 0 the
        // drop is 1 or 2 wheat, from Range(1,3). Otherwise it is 1, 2 or 3 seeds, from Range(1,4).
        var rand = Random.Range(0, 2);
        if (rand == 0)
        {
            return StandardItems.Wheat((ushort)Random.Range(1, 3));
        }
        return StandardItems.Wheat_Seeds((ushort)Random.Range(1, 4));
    }
}
