/*
 * Defines the fifth wheat stage, block 709, which inherits all behaviour from Crop_Wheat_Stage_0
 * and only moves its tile to row 4 of column 14.
 */
using UnityEngine;

public class Crop_Wheat_Stage_4 : Crop_Wheat_Stage_0
{
    public override ushort blockID
    {
        get { return 709; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // A new set on each access; every face uses cell 14,4.
            var setting = new MeshUVSet();
            setting.PX_X = 14; setting.PX_Y = 4;
            setting.NX_X = 14; setting.NX_Y = 4;
            setting.PY_X = 14; setting.PY_Y = 4;
            setting.NY_X = 14; setting.NY_Y = 4;
            setting.PZ_X = 14; setting.PZ_Y = 4;
            setting.NZ_X = 14; setting.NZ_Y = 4;
            return setting;
        }
    }

}
