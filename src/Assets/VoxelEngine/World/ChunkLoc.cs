namespace MigblockClient.Helix.World
{
    public struct ChunkLoc
    {
        public int X;
        public int Y;
        public int Z;

        public ChunkLoc(int X, int Y, int Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }

        public override bool Equals(object obj)
        {
            return obj is ChunkLoc && ((ChunkLoc)obj).X == X && ((ChunkLoc)obj).Y == Y && ((ChunkLoc)obj).Z == Z;
        }

        public override int GetHashCode()
        {
            return (X * 73856093) ^ (Y * 19349663) ^ (Z * 83492791);
        }
    }
}
