/// <summary>
/// Corn stage 2, ID 714. Everything except the ID and the face tile (15, 2) comes from
/// Crop_Corn_Stage_0, including one corn per harvest.
/// </summary>
public class Crop_Corn_Stage_2 : Crop_Corn_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 714;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 2,
                NX_X = 15,
                NX_Y = 2,
                PY_X = 15,
                PY_Y = 2,
                NY_X = 15,
                NY_Y = 2,
                PZ_X = 15,
                PZ_Y = 2,
                NZ_X = 15,
                NZ_Y = 2
            };
        }
    }
}
