/// <summary>
/// Corn stage 4, ID 716. Everything except the ID and the face tile (15, 4) comes from
/// Crop_Corn_Stage_0, including one corn per harvest.
/// </summary>
public class Crop_Corn_Stage_4 : Crop_Corn_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 716;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 4,
                NX_X = 15,
                NX_Y = 4,
                PY_X = 15,
                PY_Y = 4,
                NY_X = 15,
                NY_Y = 4,
                PZ_X = 15,
                PZ_Y = 4,
                NZ_X = 15,
                NZ_Y = 4
            };
        }
    }
}
