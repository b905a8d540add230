/// <summary>
/// Spud stage 4, ID 722. Everything except the ID and the face tile (14, 10) comes from
/// Crop_Spud_Stage_0, including one Spud per harvest.
/// </summary>
public class Crop_Spud_Stage_4 : Crop_Spud_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 722;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 14,
                PX_Y = 10,
                NX_X = 14,
                NX_Y = 10,
                PY_X = 14,
                PY_Y = 10,
                NY_X = 14,
                NY_Y = 10,
                PZ_X = 14,
                PZ_Y = 10,
                NZ_X = 14,
                NZ_Y = 10
            };
        }
    }
}
