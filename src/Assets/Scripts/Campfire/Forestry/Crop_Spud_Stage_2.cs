/// <summary>
/// Spud stage 2, ID 720. Everything except the ID and the face tile (14, 8) comes from
/// Crop_Spud_Stage_0, including one Spud per harvest.
/// </summary>
public class Crop_Spud_Stage_2 : Crop_Spud_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 720;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 14,
                PX_Y = 8,
                NX_X = 14,
                NX_Y = 8,
                PY_X = 14,
                PY_Y = 8,
                NY_X = 14,
                NY_Y = 8,
                PZ_X = 14,
                PZ_Y = 8,
                NZ_X = 14,
                NZ_Y = 8
            };
        }
    }
}
