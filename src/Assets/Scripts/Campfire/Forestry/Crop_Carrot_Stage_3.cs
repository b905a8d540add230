/// <summary>
/// Carrot stage 3, ID 727. Everything except the ID and the face tile (15, 9) comes from
/// Crop_Carrot_Stage_0, including the one-carrot harvest.
/// </summary>
public class Crop_Carrot_Stage_3 : Crop_Carrot_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 727;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 9,
                NX_X = 15,
                NX_Y = 9,
                PY_X = 15,
                PY_Y = 9,
                NY_X = 15,
                NY_Y = 9,
                PZ_X = 15,
                PZ_Y = 9,
                NZ_X = 15,
                NZ_Y = 9
            };
        }
    }
}
