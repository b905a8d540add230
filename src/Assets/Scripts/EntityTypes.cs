/// <summary>
/// Two entity kinds as plain int constants, Corpse 0 and BreakEffect 1, instead of an enum.
/// </summary>
public static class EntityTypes
{
    public const int Corpse = 0;
    public const int BreakEffect = 1;
}
