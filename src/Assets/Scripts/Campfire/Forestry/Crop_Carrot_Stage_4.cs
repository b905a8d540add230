/*
 * Final carrot stage, ID 728, drawn with tile (15, 10). Its harvest is random instead of the
 * single carrot of earlier stages.
 */
using UnityEngine;

public class Crop_Carrot_Stage_4 : Crop_Carrot_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 728;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 10,
                NX_X = 15,
                NX_Y = 10,
                PY_X = 15,
                PY_Y = 10,
                NY_X = 15,
                NY_Y = 10,
                PZ_X = 15,
                PZ_Y = 10,
                NZ_X = 15,
                NZ_Y = 10
            };
        }
    }

    public override Item CollectResult()
    {
        // The int overload of Random.Range excludes its maximum, so this yields 1, 2 or 3 carrots.
        return StandardItems.Carrot((ushort)Random.Range(1, 4));
    }
}
