/*
 * Defines the fourth wheat stage, block 708, which inherits all behaviour from Crop_Wheat_Stage_0
 * and only moves its tile to row 3 of column 14.
 */
using UnityEngine;

public class Crop_Wheat_Stage_3 : Crop_Wheat_Stage_0
{
    public override ushort blockID
    {
        get { return 708; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // A new set on each access; every face uses cell 14,3.
            var setting = new MeshUVSet();
            setting.PX_X = 14; setting.PX_Y = 3;
            setting.NX_X = 14; setting.NX_Y = 3;
            setting.PY_X = 14; setting.PY_Y = 3;
            setting.NY_X = 14; setting.NY_Y = 3;
            setting.PZ_X = 14; setting.PZ_Y = 3;
            setting.NZ_X = 14; setting.NZ_Y = 3;
            return setting;
        }
    }
}
