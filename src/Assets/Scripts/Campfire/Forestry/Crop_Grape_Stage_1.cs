/// <summary>
/// Grape stage 1, ID 730. Everything except the ID and the face tile (13, 6) comes from
/// Crop_Grape_Stage_0, including one grape per harvest.
/// </summary>
public class Crop_Grape_Stage_1 : Crop_Grape_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 730;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 13,
                PX_Y = 6,
                NX_X = 13,
                NX_Y = 6,
                PY_X = 13,
                PY_Y = 6,
                NY_X = 13,
                NY_Y = 6,
                PZ_X = 13,
                PZ_Y = 6,
                NZ_X = 13,
                NZ_Y = 6
            };
        }
    }
}
