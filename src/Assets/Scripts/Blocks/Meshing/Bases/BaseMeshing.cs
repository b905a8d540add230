/*
 * Builds mesh data for two half-size blocks inside a chunk: one fills the negative-X half of its
 * cell and one fills the positive-Z half. Each method checks the six neighbours through
 * chunk.IsSolid and, for each face it emits, appends a quad to three lists: four render vertices,
 * four collision vertices and four atlas UVs. CalculateTriangles runs after the render vertices
 * and CalculateCollTriangles after the collision vertices. The shared static flag tempValue
 * records whether any side face beside the empty half was emitted. When it is set, the inner face
 * that cuts the cell in two is forced on.
 */
using UnityEngine;

public static partial class BaseMeshing
{
    /// <summary>
    /// Emits faces for a slab spanning x-0.5 to x+0 and the full cell in Y and Z, so every face
    /// touching the block's +X side lies on the plane x+0.
    /// </summary>
    public static void SideHalfBlock_NX(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {

        #region Visu Mesh

        // Cleared first so a value left by an earlier block cannot force this block's inner face
        // on.
        tempValue = false;
        // The top quad covers only the half-width strip from x-0.5 to x+0. It sets the flag
        // because open air above also exposes the empty half of the cell.
        if (!chunk.IsSolid(x, y + 1, z)) {
            tempValue = true;
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y + .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z - .5f));
            // Called once per face, right after that face's four vertices. The vertices must be
            // appended before the call.
            chunk.CalculateTriangles();

            // The collision quad repeats the render quad's corners exactly, so anything standing
            // on the block hits the slab's real outline.
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y + .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z - .5f));
            chunk.CalculateCollTriangles();
            // Only half the tile's height is sampled, to match the half-width quad. With tileSize
            // 0.25, PY_X 2 and PY_Y 1, U runs from 0.5 to 0.75 and V runs from 0.25 to 0.375,
            // since (1 - 0.5) * 0.25 + 0.25 = 0.375.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PY_X + tileSize, tileSize * uvSet.PY_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PY_X + tileSize, tileSize * (uvSet.PY_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PY_X, tileSize * (uvSet.PY_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PY_X, tileSize * uvSet.PY_Y));
        }
        // The bottom quad uses the same corners as the top, mirrored to y-0.5 and listed in
        // reverse order.
        if (!chunk.IsSolid(x, y - 1, z)) {
            tempValue = true;
            
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y - .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y - .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y - .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y - .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateCollTriangles();
            // This uses the same half-height slice as the top, taken from the NY tile.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NY_X + tileSize, tileSize * uvSet.NY_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NY_X + tileSize, tileSize * (uvSet.NY_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NY_X, tileSize * (uvSet.NY_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NY_X, tileSize * uvSet.NY_Y));
        }
        // On the +Z side the quad spans only x-0.5 to x+0 and sets the flag like the other side
        // faces.
        if (!chunk.IsSolid(x, y, z + 1)) {
            tempValue = true;

            chunk.visuVertices.Add(new Vector3(x + 0f, y - .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x + 0f, y - .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateCollTriangles();
            // The U range is the left half of the PZ tile. With tileSize 0.25 and PZ_X 3, U runs
            // from 0.75 to 0.875, since (3 - 0.5) * 0.25 + 0.25 = 0.875.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X - 0.5f) + tileSize, tileSize * uvSet.PZ_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X - 0.5f) + tileSize, tileSize * uvSet.PZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PZ_X, tileSize * uvSet.PZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PZ_X, tileSize * uvSet.PZ_Y));
        }
        // The -Z quad lists the same X range in the opposite winding to the +Z quad.
        if (!chunk.IsSolid(x, y, z - 1)) {
            tempValue = true;

            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y + .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y - .5f, z - .5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y + .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y - .5f, z - .5f));
            chunk.CalculateCollTriangles();
            // This samples the right half of the NZ tile, from (NZ_X + 0.5) * tileSize to NZ_X *
            // tileSize + tileSize.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NZ_X + tileSize, tileSize * uvSet.NZ_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NZ_X + tileSize, tileSize * uvSet.NZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X + 0.5f), tileSize * uvSet.NZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X + 0.5f), tileSize * uvSet.NZ_Y));
        }
        // This inner face sits mid-cell at x+0, so a solid +X neighbour does not hide it while the
        // empty half is open through any of the four side faces above. It is skipped only when all
        // five of those neighbours are solid.
        if (tempValue || !chunk.IsSolid(x + 1, y, z)) {
            chunk.visuVertices.Add(new Vector3(x + 0f, y - .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y + .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x + 0f, y - .5f, z + .5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x + 0f, y - .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y + .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x + 0f, y - .5f, z + .5f));
            chunk.CalculateCollTriangles();
            // The inner face is a full cell in Y and Z, so it takes the whole PX tile.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PX_X + tileSize, tileSize * uvSet.PX_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PX_X + tileSize, tileSize * uvSet.PX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PX_X, tileSize * uvSet.PX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PX_X, tileSize * uvSet.PX_Y));
        }
        // The outer face on the cell boundary depends only on the -X neighbour. It leaves the flag
        // alone because it is not next to the empty half.
        if (!chunk.IsSolid(x - 1, y, z)) {

            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z - .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z - .5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z - .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z - .5f));
            chunk.CalculateCollTriangles();
            // These are the whole NX tile, in the same corner order as the PX face.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NX_X + tileSize, tileSize * uvSet.NX_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NX_X + tileSize, tileSize * uvSet.NX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NX_X, tileSize * uvSet.NX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NX_X, tileSize * uvSet.NX_Y));
        }

        #endregion

    }
    /// <summary>
    /// Emits faces for a slab spanning z+0 to z+0.5 and the full cell in X and Y. The inner face
    /// lies on the plane z+0.
    /// </summary>
    public static void SideHalfBlock_PZ(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        #region Visu Mesh

        // The flag is reset per block, as in the X variant. The four faces that follow can set it.
        tempValue = false;
        // The +X face covers only the half-depth strip from z+0 to z+0.5.
        if (!chunk.IsSolid(x + 1, y, z)) {
            tempValue = true;
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateCollTriangles();
            // The U range is the left half of the PX tile. With tileSize 0.25 and PX_X 1, U runs
            // from 0.25 to 0.375, and V covers the full tile.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X - 0.5f) + tileSize, tileSize * (uvSet.PX_Y + 0f)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X - 0.5f) + tileSize, tileSize * uvSet.PX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PX_X, tileSize * uvSet.PX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PX_X, tileSize * (uvSet.PX_Y + 0f)));
        }
        // The -X face mirrors the +X strip, with its corners running from z+0.5 back to z+0.
        if (!chunk.IsSolid(x - 1, y, z)) {
            tempValue = true;
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z - 0));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z - 0));
            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z - 0));
            chunk.CalculateCollTriangles();
            // This takes the right half of the NX tile, so each side of the slab samples a
            // different half.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NX_X + tileSize, tileSize * (uvSet.NX_Y + 0f)));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NX_X + tileSize, tileSize * uvSet.NX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X + 0.5f), tileSize * uvSet.NX_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X + 0.5f), tileSize * (uvSet.NX_Y + 0f)));
        }
        // The top quad spans the full X width but only half the depth in Z.
        if (!chunk.IsSolid(x, y + 1, z)) {
            tempValue = true;

            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x + .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x + .5f, y + .5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z - 0));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x + .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x + .5f, y + .5f, z - 0));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z - 0));
            chunk.CalculateCollTriangles();
            // The half-depth is handled in U: the top samples the right half of the PY tile, from
            // (PY_X + 0.5) * tileSize to PY_X * tileSize + tileSize.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PY_X + tileSize, tileSize * uvSet.PY_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PY_X + tileSize, tileSize * uvSet.PY_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X + 0.5f), tileSize * uvSet.PY_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X + 0.5f), tileSize * uvSet.PY_Y));
        }
        // The bottom quad mirrors the top at y-0.5, with the corner order reversed.
        if (!chunk.IsSolid(x, y - 1, z)) {
            tempValue = true;
            
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x + .5f, y - .5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x + .5f, y - .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z - 0));
            chunk.collVertices.Add(new Vector3(x + .5f, y - .5f, z - 0));
            chunk.collVertices.Add(new Vector3(x + .5f, y - .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateCollTriangles();
            // The bottom uses the left half of the NY tile, while the top uses the right half of
            // PY.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NY_X - 0.5f) + tileSize, tileSize * uvSet.NY_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NY_X - 0.5f) + tileSize, tileSize * uvSet.NY_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NY_X, tileSize * uvSet.NY_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NY_X, tileSize * uvSet.NY_Y));
        }
        // The outer +Z face lies on the cell boundary, so only the +Z neighbour decides it. It
        // does not set the flag.
        if (!chunk.IsSolid(x, y, z + 1)) {
            
            chunk.visuVertices.Add(new Vector3(x + .5f, y - .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x + .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x + .5f, y - .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x + .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z + .5f));
            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z + .5f));
            chunk.CalculateCollTriangles();
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PZ_X + tileSize, tileSize * uvSet.PZ_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PZ_X + tileSize, tileSize * uvSet.PZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PZ_X, tileSize * uvSet.PZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.PZ_X, tileSize * uvSet.PZ_Y));
        }
        // This is the mid-cell face at z+0. It is drawn whenever a side, top or bottom face
        // exposed the empty half, or the -Z neighbour is not solid.
        if (tempValue || !chunk.IsSolid(x, y, z - 1)) {
            chunk.visuVertices.Add(new Vector3(x - .5f, y - .5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x - .5f, y + .5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x + .5f, y + .5f, z - 0));
            chunk.visuVertices.Add(new Vector3(x + .5f, y - .5f, z - 0));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - .5f, y - .5f, z - 0));
            chunk.collVertices.Add(new Vector3(x - .5f, y + .5f, z - 0));
            chunk.collVertices.Add(new Vector3(x + .5f, y + .5f, z - 0));
            chunk.collVertices.Add(new Vector3(x + .5f, y - .5f, z - 0));
            chunk.CalculateCollTriangles();
            // The inner face is a full cell in X and Y, so it maps the whole NZ tile. This keeps
            // visuUVs at four entries per four render vertices.
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NZ_X + tileSize, tileSize * uvSet.NZ_Y));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NZ_X + tileSize, tileSize * uvSet.NZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NZ_X, tileSize * uvSet.NZ_Y + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * uvSet.NZ_X, tileSize * uvSet.NZ_Y));
        }

        #endregion
    }
}
