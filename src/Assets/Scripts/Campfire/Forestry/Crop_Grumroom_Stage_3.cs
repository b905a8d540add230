/*
 * Final Grumroom stage, ID 737, drawn with tile (12, 8). Its harvest is random instead of the
 * single Grumroom of earlier stages.
 */
using UnityEngine;

public class Crop_Grumroom_Stage_3 : Crop_Grumroom_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 737;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 12,
                PX_Y = 8,
                NX_X = 12,
                NX_Y = 8,
                PY_X = 12,
                PY_Y = 8,
                NY_X = 12,
                NY_Y = 8,
                PZ_X = 12,
                PZ_Y = 8,
                NZ_X = 12,
                NZ_Y = 8
            };
        }
    }

    public override Item CollectResult()
    {
        // The int overload of Random.Range excludes its maximum, so this yields 1, 2 or 3
        // Grumroom.
        return StandardItems.Grumroom((ushort)Random.Range(1, 4));
    }
}
