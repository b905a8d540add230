/// <summary>
/// Four season IDs as plain int constants, running from summer 0 to spring 3.
/// </summary>
public static class SeasonID
{
    public const int summer = 0;
    public const int autumn = 1;
    public const int winter = 2;
    public const int spring = 3;
}
