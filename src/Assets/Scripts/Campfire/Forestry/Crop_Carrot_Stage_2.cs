/// <summary>
/// Carrot stage 2, ID 726. Everything except the ID and the face tile (15, 8) comes from
/// Crop_Carrot_Stage_0, including the one-carrot harvest.
/// </summary>
public class Crop_Carrot_Stage_2 : Crop_Carrot_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 726;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 8,
                NX_X = 15,
                NX_Y = 8,
                PY_X = 15,
                PY_Y = 8,
                NY_X = 15,
                NY_Y = 8,
                PZ_X = 15,
                PZ_Y = 8,
                NZ_X = 15,
                NZ_Y = 8
            };
        }
    }
}
