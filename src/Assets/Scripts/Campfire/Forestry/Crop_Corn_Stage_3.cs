/// <summary>
/// Corn stage 3, ID 715. Everything except the ID and the face tile (15, 3) comes from
/// Crop_Corn_Stage_0, including one corn per harvest.
/// </summary>
public class Crop_Corn_Stage_3 : Crop_Corn_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 715;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 3,
                NX_X = 15,
                NX_Y = 3,
                PY_X = 15,
                PY_Y = 3,
                NY_X = 15,
                NY_Y = 3,
                PZ_X = 15,
                PZ_Y = 3,
                NZ_X = 15,
                NZ_Y = 3
            };
        }
    }
}
