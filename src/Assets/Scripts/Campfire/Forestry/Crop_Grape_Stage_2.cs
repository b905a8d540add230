/// <summary>
/// Grape stage 2, ID 731. Everything except the ID and the face tile (13, 7) comes from
/// Crop_Grape_Stage_0, including one grape per harvest.
/// </summary>
public class Crop_Grape_Stage_2 : Crop_Grape_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 731;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 13,
                PX_Y = 7,
                NX_X = 13,
                NX_Y = 7,
                PY_X = 13,
                PY_Y = 7,
                NY_X = 13,
                NY_Y = 7,
                PZ_X = 13,
                PZ_Y = 7,
                NZ_X = 13,
                NZ_Y = 7
            };
        }
    }
}
