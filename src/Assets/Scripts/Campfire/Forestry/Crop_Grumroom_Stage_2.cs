/// <summary>
/// Grumroom stage 2, ID 736. Everything except the ID and the face tile (12, 7) comes from
/// Crop_Grumroom_Stage_0, including one Grumroom per harvest.
/// </summary>
public class Crop_Grumroom_Stage_2 : Crop_Grumroom_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 736;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 12,
                PX_Y = 7,
                NX_X = 12,
                NX_Y = 7,
                PY_X = 12,
                PY_Y = 7,
                NY_X = 12,
                NY_Y = 7,
                PZ_X = 12,
                PZ_Y = 7,
                NZ_X = 12,
                NZ_Y = 7
            };
        }
    }
}
