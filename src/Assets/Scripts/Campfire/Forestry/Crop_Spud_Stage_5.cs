/*
 * Final Spud stage, ID 723, drawn with tile (14, 11). Its harvest is random instead of the single
 * Spud of earlier stages.
 */
using UnityEngine;

public class Crop_Spud_Stage_5 : Crop_Spud_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 723;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 14,
                PX_Y = 11,
                NX_X = 14,
                NX_Y = 11,
                PY_X = 14,
                PY_Y = 11,
                NY_X = 14,
                NY_Y = 11,
                PZ_X = 14,
                PZ_Y = 11,
                NZ_X = 14,
                NZ_Y = 11
            };
        }
    }

    public override Item CollectResult()
    {
        // The int overload of Random.Range excludes its maximum, so this yields 1, 2 or 3 Spud.
        return StandardItems.Spud((ushort)Random.Range(1, 4));
    }
}
