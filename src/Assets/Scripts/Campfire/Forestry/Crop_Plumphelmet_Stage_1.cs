/// <summary>
/// Plumphelmet stage 1, ID 739. Everything except the ID and the face tile (11, 6) comes from
/// Crop_Plumphelmet_Stage_0, including one Plumphelmet per harvest.
/// </summary>
public class Crop_Plumphelmet_Stage_1 : Crop_Plumphelmet_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 739;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 11,
                PX_Y = 6,
                NX_X = 11,
                NX_Y = 6,
                PY_X = 11,
                PY_Y = 6,
                NY_X = 11,
                NY_Y = 6,
                PZ_X = 11,
                PZ_Y = 6,
                NZ_X = 11,
                NZ_Y = 6
            };
        }
    }
}
