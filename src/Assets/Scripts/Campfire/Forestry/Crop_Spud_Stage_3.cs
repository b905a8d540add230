/// <summary>
/// Spud stage 3, ID 721. Everything except the ID and the face tile (14, 9) comes from
/// Crop_Spud_Stage_0, including one Spud per harvest.
/// </summary>
public class Crop_Spud_Stage_3 : Crop_Spud_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 721;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 14,
                PX_Y = 9,
                NX_X = 14,
                NX_Y = 9,
                PY_X = 14,
                PY_Y = 9,
                NY_X = 14,
                NY_Y = 9,
                PZ_X = 14,
                PZ_Y = 9,
                NZ_X = 14,
                NZ_Y = 9
            };
        }
    }
}
