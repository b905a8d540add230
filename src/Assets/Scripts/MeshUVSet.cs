/// <summary>
/// Twelve plain mutable int fields grouped as six X/Y pairs, one pair for each prefix from PX to
/// NZ; being a struct, it is copied by value on assignment.
/// </summary>
public struct MeshUVSet
{
    public int PX_X;
    public int PX_Y;
    public int NX_X;
    public int NX_Y;
    public int PY_X;
    public int PY_Y;
    public int NY_X;
    public int NY_Y;
    public int PZ_X;
    public int PZ_Y;
    public int NZ_X;
    public int NZ_Y;
}
