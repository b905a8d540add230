/*
 * Final Plumphelmet stage, ID 741, drawn with tile (11, 8). Its harvest is random instead of the
 * single Plumphelmet of earlier stages.
 */
using UnityEngine;

public class Crop_Plumphelmet_Stage_3 : Crop_Plumphelmet_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 741;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 11,
                PX_Y = 8,
                NX_X = 11,
                NX_Y = 8,
                PY_X = 11,
                PY_Y = 8,
                NY_X = 11,
                NY_Y = 8,
                PZ_X = 11,
                PZ_Y = 8,
                NZ_X = 11,
                NZ_Y = 8
            };
        }
    }

    public override Item CollectResult()
    {
        // The int overload of Random.Range excludes its maximum, so this yields 1, 2 or 3
        // Plumphelmet.
        return StandardItems.Plumphelmet((ushort)Random.Range(1, 4));
    }
}
