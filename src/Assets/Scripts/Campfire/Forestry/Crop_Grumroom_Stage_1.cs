/// <summary>
/// Grumroom stage 1, ID 735. Everything except the ID and the face tile (12, 6) comes from
/// Crop_Grumroom_Stage_0, including one Grumroom per harvest.
/// </summary>
public class Crop_Grumroom_Stage_1 : Crop_Grumroom_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 735;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 12,
                PX_Y = 6,
                NX_X = 12,
                NX_Y = 6,
                PY_X = 12,
                PY_Y = 6,
                NY_X = 12,
                NY_Y = 6,
                PZ_X = 12,
                PZ_Y = 6,
                NZ_X = 12,
                NZ_Y = 6
            };
        }
    }
}
