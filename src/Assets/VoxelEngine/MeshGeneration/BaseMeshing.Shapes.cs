using UnityEngine;

// The rest of the shapes the blocks draw with, in the conventions of the other two BaseMeshing parts: a face on the
// block's border is left out where the neighbour is solid, an inner face is drawn while tempValue (some border face
// shows); each face takes the matching part of its tile, the atlas being 32 x 32 tiles.
public static partial class BaseMeshing
{
    public static float tileSize = 1f / 32f;
    public static bool tempValue;

    public static void Block(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.5f), new Vector3(.5f, .5f, .5f), true, true, 0);
    }

    public static void Pillar(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.25f, -.5f, -.25f), new Vector3(.25f, .5f, .25f), true, true, 0);
    }

    public static void HalfBlock_Lower(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.5f), new Vector3(.5f, 0f, .5f), true, true, 0);
    }

    public static void HalfBlock_Upper(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, 0f, -.5f), new Vector3(.5f, .5f, .5f), true, true, 0);
    }

    public static void SideHalfBlock_PX(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(0f, -.5f, -.5f), new Vector3(.5f, .5f, .5f), true, true, 0);
    }

    public static void SideHalfBlock_NZ(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.5f), new Vector3(.5f, .5f, 0f), true, true, 0);
    }

    // A stair: the lower half, and the upper quarter on the named side (as StairBlock_NZ)
    public static void StairBlock_PX(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        HalfBlock_Lower(chunk, x, y, z, uvSet);
        Box(chunk, x, y, z, uvSet, new Vector3(0f, 0f, -.5f), new Vector3(.5f, .5f, .5f), true, true, 0);
    }

    public static void StairBlock_NX(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        HalfBlock_Lower(chunk, x, y, z, uvSet);
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, 0f, -.5f), new Vector3(0f, .5f, .5f), true, true, 0);
    }

    public static void StairBlock_PZ(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        HalfBlock_Lower(chunk, x, y, z, uvSet);
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, 0f, 0f), new Vector3(.5f, .5f, .5f), true, true, 0);
    }

    // A half-thick wall along x (Wall_X) or z (Wall_Z); joins the same block without a face between
    public static void Wall_X(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, ushort blockID)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.25f), new Vector3(.5f, .5f, .25f), true, true, blockID);
    }

    public static void Wall_Z(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, ushort blockID)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.25f, -.5f, -.5f), new Vector3(.25f, .5f, .5f), true, true, blockID);
    }

    // A see-through block: no face against the same block
    public static void Glass(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, ushort blockID)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.5f), new Vector3(.5f, .5f, .5f), true, true, blockID);
    }

    // Liquid: its surface at y + height unless the same liquid lies above; Water has no collision, SolidLiquid has
    public static void Water(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, ushort blockID, float height)
    {
        float top = chunk.GetBlock(x, y + 1, z) == blockID ? .5f : height;
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.5f), new Vector3(.5f, top, .5f), true, false, blockID);
    }

    public static void SolidLiquid(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, ushort blockID, float height)
    {
        float top = chunk.GetBlock(x, y + 1, z) == blockID ? .5f : height;
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.5f), new Vector3(.5f, top, .5f), true, true, blockID);
    }

    // A snow layer from the floor up to y + amount, without collision
    public static void Snow(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, float amount)
    {
        Box(chunk, x, y, z, uvSet, new Vector3(-.5f, -.5f, -.5f), new Vector3(.5f, amount, .5f), true, false, 0);
    }

    // A thin layer on the floor, without collision
    public static void Blood(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Face(chunk, true, false, new Vector3(x - .5f, y - .49f, z + .5f), new Vector3(x + .5f, y - .49f, z + .5f), new Vector3(x + .5f, y - .49f, z - .5f), new Vector3(x - .5f, y - .49f, z - .5f), uvSet.PY_X, uvSet.PY_Y, 0f, 0f, 1f, 1f);
    }

    // The block, its sides showing the grass (uvSet) where the ground goes on one lower, else the grass edge (edgeUvSet)
    public static void FancyGrass(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, MeshUVSet edgeUvSet)
    {
        MeshUVSet sides = uvSet;
        if (!chunk.IsSolid(x + 1, y - 1, z)) { sides.PX_X = edgeUvSet.PX_X; sides.PX_Y = edgeUvSet.PX_Y; }
        if (!chunk.IsSolid(x - 1, y - 1, z)) { sides.NX_X = edgeUvSet.NX_X; sides.NX_Y = edgeUvSet.NX_Y; }
        if (!chunk.IsSolid(x, y - 1, z + 1)) { sides.PZ_X = edgeUvSet.PZ_X; sides.PZ_Y = edgeUvSet.PZ_Y; }
        if (!chunk.IsSolid(x, y - 1, z - 1)) { sides.NZ_X = edgeUvSet.NZ_X; sides.NZ_Y = edgeUvSet.NZ_Y; }
        Block(chunk, x, y, z, sides);
    }

    // An X-shaped plant: the two diagonal quads, each seen from both sides, and the small collision box of StrateCross
    public static void DignalCross(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Cross(chunk, x, y, z, uvSet);
        Box(chunk, x, y, z, uvSet, new Vector3(-.25f, -.5f, -.25f), new Vector3(.25f, .25f, .25f), false, true, 0);
    }

    // DignalCross without collision (grass tufts)
    public static void DignalCrossHollow(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Cross(chunk, x, y, z, uvSet);
    }

    private static void Cross(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        Face(chunk, true, false, new Vector3(x - .5f, y - .5f, z - .5f), new Vector3(x - .5f, y + .5f, z - .5f), new Vector3(x + .5f, y + .5f, z + .5f), new Vector3(x + .5f, y - .5f, z + .5f), uvSet.PX_X, uvSet.PX_Y, 0f, 0f, 1f, 1f);
        Face(chunk, true, false, new Vector3(x + .5f, y - .5f, z + .5f), new Vector3(x + .5f, y + .5f, z + .5f), new Vector3(x - .5f, y + .5f, z - .5f), new Vector3(x - .5f, y - .5f, z - .5f), uvSet.NX_X, uvSet.NX_Y, 0f, 0f, 1f, 1f);
        Face(chunk, true, false, new Vector3(x + .5f, y - .5f, z - .5f), new Vector3(x + .5f, y + .5f, z - .5f), new Vector3(x - .5f, y + .5f, z + .5f), new Vector3(x - .5f, y - .5f, z + .5f), uvSet.PZ_X, uvSet.PZ_Y, 0f, 0f, 1f, 1f);
        Face(chunk, true, false, new Vector3(x - .5f, y - .5f, z + .5f), new Vector3(x - .5f, y + .5f, z + .5f), new Vector3(x + .5f, y + .5f, z - .5f), new Vector3(x + .5f, y - .5f, z - .5f), uvSet.NZ_X, uvSet.NZ_Y, 0f, 0f, 1f, 1f);
    }

    // The box min..max (offsets from the block's centre); its faces as the blocks' faces above, left out against a
    // solid neighbour or, when sameId is not 0, against the same block
    private static void Box(Chunk chunk, int x, int y, int z, MeshUVSet uvSet, Vector3 min, Vector3 max, bool visu, bool coll, ushort sameId)
    {
        tempValue = !Hides(chunk, x + 1, y, z, sameId) || !Hides(chunk, x - 1, y, z, sameId)
            || !Hides(chunk, x, y + 1, z, sameId) || !Hides(chunk, x, y - 1, z, sameId)
            || !Hides(chunk, x, y, z + 1, sameId) || !Hides(chunk, x, y, z - 1, sameId);
        float x0 = x + min.x, x1 = x + max.x, y0 = y + min.y, y1 = y + max.y, z0 = z + min.z, z1 = z + max.z;

        if (max.x == .5f ? !Hides(chunk, x + 1, y, z, sameId) : tempValue) // +x
            Face(chunk, visu, coll, new Vector3(x1, y0, z0), new Vector3(x1, y1, z0), new Vector3(x1, y1, z1), new Vector3(x1, y0, z1), uvSet.PX_X, uvSet.PX_Y, .5f - max.z, min.y + .5f, .5f - min.z, max.y + .5f);
        if (min.x == -.5f ? !Hides(chunk, x - 1, y, z, sameId) : tempValue) // -x
            Face(chunk, visu, coll, new Vector3(x0, y0, z1), new Vector3(x0, y1, z1), new Vector3(x0, y1, z0), new Vector3(x0, y0, z0), uvSet.NX_X, uvSet.NX_Y, min.z + .5f, min.y + .5f, max.z + .5f, max.y + .5f);
        if (max.y == .5f ? !Hides(chunk, x, y + 1, z, sameId) : tempValue) // +y
            Face(chunk, visu, coll, new Vector3(x0, y1, z1), new Vector3(x1, y1, z1), new Vector3(x1, y1, z0), new Vector3(x0, y1, z0), uvSet.PY_X, uvSet.PY_Y, min.z + .5f, min.x + .5f, max.z + .5f, max.x + .5f);
        if (min.y == -.5f ? !Hides(chunk, x, y - 1, z, sameId) : tempValue) // -y
            Face(chunk, visu, coll, new Vector3(x0, y0, z0), new Vector3(x1, y0, z0), new Vector3(x1, y0, z1), new Vector3(x0, y0, z1), uvSet.NY_X, uvSet.NY_Y, .5f - max.z, min.x + .5f, .5f - min.z, max.x + .5f);
        if (max.z == .5f ? !Hides(chunk, x, y, z + 1, sameId) : tempValue) // +z
            Face(chunk, visu, coll, new Vector3(x1, y0, z1), new Vector3(x1, y1, z1), new Vector3(x0, y1, z1), new Vector3(x0, y0, z1), uvSet.PZ_X, uvSet.PZ_Y, min.x + .5f, min.y + .5f, max.x + .5f, max.y + .5f);
        if (min.z == -.5f ? !Hides(chunk, x, y, z - 1, sameId) : tempValue) // -z
            Face(chunk, visu, coll, new Vector3(x0, y0, z0), new Vector3(x0, y1, z0), new Vector3(x1, y1, z0), new Vector3(x1, y0, z0), uvSet.NZ_X, uvSet.NZ_Y, .5f - max.x, min.y + .5f, .5f - min.x, max.y + .5f);
    }

    private static bool Hides(Chunk chunk, int x, int y, int z, ushort sameId)
    {
        return chunk.IsSolid(x, y, z) || (sameId != 0 && chunk.GetBlock(x, y, z) == sameId);
    }

    // One quad a b c d: to the visual mesh with the part u0..u1, v0..v1 of tile (tileX, tileY), and to the collision mesh
    private static void Face(Chunk chunk, bool visu, bool coll, Vector3 a, Vector3 b, Vector3 c, Vector3 d, int tileX, int tileY, float u0, float v0, float u1, float v1)
    {
        if (visu)
        {
            chunk.visuVertices.Add(a);
            chunk.visuVertices.Add(b);
            chunk.visuVertices.Add(c);
            chunk.visuVertices.Add(d);
            chunk.CalculateTriangles();

            chunk.visuUVs.Add(new Vector2(tileSize * (tileX + u1), tileSize * (tileY + v0)));
            chunk.visuUVs.Add(new Vector2(tileSize * (tileX + u1), tileSize * (tileY + v1)));
            chunk.visuUVs.Add(new Vector2(tileSize * (tileX + u0), tileSize * (tileY + v1)));
            chunk.visuUVs.Add(new Vector2(tileSize * (tileX + u0), tileSize * (tileY + v0)));
        }
        if (coll)
        {
            chunk.collVertices.Add(a);
            chunk.collVertices.Add(b);
            chunk.collVertices.Add(c);
            chunk.collVertices.Add(d);
            chunk.CalculateCollTriangles();
        }
    }
}
