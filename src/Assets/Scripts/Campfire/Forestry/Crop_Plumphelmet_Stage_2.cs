/// <summary>
/// Plumphelmet stage 2, ID 740. Everything except the ID and the face tile (11, 7) comes from
/// Crop_Plumphelmet_Stage_0, including one Plumphelmet per harvest.
/// </summary>
public class Crop_Plumphelmet_Stage_2 : Crop_Plumphelmet_Stage_0
{
    public override ushort blockID
    {
        get
        {
            return 740;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 11,
                PX_Y = 7,
                NX_X = 11,
                NX_Y = 7,
                PY_X = 11,
                PY_Y = 7,
                NY_X = 11,
                NY_Y = 7,
                PZ_X = 11,
                PZ_Y = 7,
                NZ_X = 11,
                NZ_Y = 7
            };
        }
    }
}
