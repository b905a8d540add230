//A crafting recipe: a 3x3 grid of block/item ids (a = top row) and the item it makes
public class Recipe
{
    public string name;
    public ushort a1, a2, a3;
    public ushort b1, b2, b3;
    public ushort c1, c2, c3;
    public Item result;
}
