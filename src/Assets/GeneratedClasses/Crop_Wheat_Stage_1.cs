/*
 * Defines the second wheat stage, block 706, which keeps every Crop_Wheat_Stage_0 behaviour and
 * only moves the tile from row 0 to row 1 of column 14.
 */
using UnityEngine;

public class Crop_Wheat_Stage_1 : Crop_Wheat_Stage_0
{
    public override ushort blockID
    {
        get { return 706; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // A new set on each access; every face uses cell 14,1.
            var setting = new MeshUVSet();
            setting.PX_X = 14; setting.PX_Y = 1;
            setting.NX_X = 14; setting.NX_Y = 1;
            setting.PY_X = 14; setting.PY_Y = 1;
            setting.NY_X = 14; setting.NY_Y = 1;
            setting.PZ_X = 14; setting.PZ_Y = 1;
            setting.NZ_X = 14; setting.NZ_Y = 1;
            return setting;
        }
    }
}
