/// <summary>
/// Spud stage 1, ID 719. Everything except the ID and the face tile (14, 7) comes from
/// Crop_Spud_Stage_0, including one Spud per harvest.
/// </summary>
public class Crop_Spud_Stage_1 : Crop_Spud_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 719;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 14,
                PX_Y = 7,
                NX_X = 14,
                NX_Y = 7,
                PY_X = 14,
                PY_Y = 7,
                NY_X = 14,
                NY_Y = 7,
                PZ_X = 14,
                PZ_Y = 7,
                NZ_X = 14,
                NZ_Y = 7
            };
        }
    }
}
