/// <summary>
/// Names nine sound kinds by implicit values, from stone 0 to unknown 8, which comes last.
/// </summary>
public enum SoundType
{
    stone,
    grass,
    gravel,
    wood,
    slime,
    water,
    snow,
    sand,
    unknown
}
