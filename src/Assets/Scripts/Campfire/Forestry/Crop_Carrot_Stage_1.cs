/// <summary>
/// Carrot stage 1, ID 725. Everything except the ID and the face tile (15, 7) comes from
/// Crop_Carrot_Stage_0, including the one-carrot harvest.
/// </summary>
public class Crop_Carrot_Stage_1 : Crop_Carrot_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 725;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 7,
                NX_X = 15,
                NX_Y = 7,
                PY_X = 15,
                PY_Y = 7,
                NY_X = 15,
                NY_Y = 7,
                PZ_X = 15,
                PZ_Y = 7,
                NZ_X = 15,
                NZ_Y = 7
            };
        }
    }
}
