/// <summary>
/// Sorts blocks into four material groups with explicit values 0 to 3, so int casts keep these
/// numbers.
/// </summary>
public enum BlockType
{
    wood = 0,
    stone = 1,
    soil = 2,
    other = 3
}
