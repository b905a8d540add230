/// <summary>
/// Corn stage 1, ID 712. Everything except the ID and the face tile (15, 1) comes from
/// Crop_Corn_Stage_0, including one corn per harvest.
/// </summary>
public class Crop_Corn_Stage_1 : Crop_Corn_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 712;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 1,
                NX_X = 15,
                NX_Y = 1,
                PY_X = 15,
                PY_Y = 1,
                NY_X = 15,
                NY_Y = 1,
                PZ_X = 15,
                PZ_Y = 1,
                NZ_X = 15,
                NZ_Y = 1
            };
        }
    }
}
