/*
 * Final grape stage, ID 733, drawn with tile (13, 9). Its harvest is random and larger than the
 * single grape of earlier stages.
 */
using UnityEngine;

public class Crop_Grape_Stage_4 : Crop_Grape_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 733;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 13,
                PX_Y = 9,
                NX_X = 13,
                NX_Y = 9,
                PY_X = 13,
                PY_Y = 9,
                NY_X = 13,
                NY_Y = 9,
                PZ_X = 13,
                PZ_Y = 9,
                NZ_X = 13,
                NZ_Y = 9
            };
        }
    }

    public override Item CollectResult()
    {
        // Random.Range(1, 6) on ints never returns 6, so a harvest gives between 1 and 5 grapes.
        return StandardItems.Grape((ushort)Random.Range(1, 6));
    }
}
