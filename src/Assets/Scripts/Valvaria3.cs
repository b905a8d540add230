using System;

[Serializable]
public struct Valvaria3
{
    public int x;
    public int y;
    public int z;

    public Valvaria3(int x, int y, int z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static bool operator ==(Valvaria3 a, Valvaria3 b)
    {
        return a.x == b.x && a.y == b.y && a.z == b.z;
    }

    public static bool operator !=(Valvaria3 a, Valvaria3 b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return obj is Valvaria3 && this == (Valvaria3)obj;
    }

    public override int GetHashCode()
    {
        return (x * 73856093) ^ (y * 19349663) ^ (z * 83492791);
    }

    public override string ToString()
    {
        return x + "," + y + "," + z;
    }
}
