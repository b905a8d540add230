/// <summary>
/// Grape stage 3, ID 732. Everything except the ID and the face tile (13, 8) comes from
/// Crop_Grape_Stage_0, including one grape per harvest.
/// </summary>
public class Crop_Grape_Stage_3 : Crop_Grape_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 732;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 13,
                PX_Y = 8,
                NX_X = 13,
                NX_Y = 8,
                PY_X = 13,
                PY_Y = 8,
                NY_X = 13,
                NY_Y = 8,
                PZ_X = 13,
                PZ_Y = 8,
                NZ_X = 13,
                NZ_Y = 8
            };
        }
    }
}
