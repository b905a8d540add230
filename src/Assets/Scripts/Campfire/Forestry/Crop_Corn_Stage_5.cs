/*
 * Final corn stage, ID 717, drawn with tile (15, 5). Its harvest is random instead of the single
 * corn of earlier stages.
 */
using UnityEngine;

public class Crop_Corn_Stage_5 : Crop_Corn_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 717;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 5,
                NX_X = 15,
                NX_Y = 5,
                PY_X = 15,
                PY_Y = 5,
                NY_X = 15,
                NY_Y = 5,
                PZ_X = 15,
                PZ_Y = 5,
                NZ_X = 15,
                NZ_Y = 5
            };
        }
    }

    public override Item CollectResult()
    {
        // The int overload of Random.Range excludes its maximum, so this yields 1, 2 or 3 corn.
        return StandardItems.Corn((ushort)Random.Range(1, 4));
    }
}
