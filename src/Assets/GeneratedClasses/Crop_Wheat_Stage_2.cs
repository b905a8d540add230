/*
 * Defines the third wheat stage, block 707, which inherits all behaviour from Crop_Wheat_Stage_0
 * and only moves its tile to row 2 of column 14.
 */
using UnityEngine;

public class Crop_Wheat_Stage_2 : Crop_Wheat_Stage_0
{
    public override ushort blockID
    {
        get { return 707; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // A new set on each access; every face uses cell 14,2.
            var setting = new MeshUVSet();
            setting.PX_X = 14; setting.PX_Y = 2;
            setting.NX_X = 14; setting.NX_Y = 2;
            setting.PY_X = 14; setting.PY_Y = 2;
            setting.NY_X = 14; setting.NY_Y = 2;
            setting.PZ_X = 14; setting.PZ_Y = 2;
            setting.NZ_X = 14; setting.NZ_Y = 2;
            return setting;
        }
    }
}
