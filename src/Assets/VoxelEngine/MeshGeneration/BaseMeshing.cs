/*
 * Appends the visual and collision geometry of two non-cube block shapes to a chunk's shared
 * vertex lists: a stair whose raised half sits toward -z, and a cross of two vertical planes. Each
 * quad is built the same way: four corners are appended to visuVertices or collVertices, then
 * CalculateTriangles or CalculateCollTriangles is called with no arguments, so the corners must
 * already be in the list when it runs. Every visual quad is followed by exactly four UVs, keeping
 * visuUVs index-aligned with visuVertices. UVs pick atlas cells from a MeshUVSet, scaled by the
 * class-level tileSize. The stair uses the class-level tempValue flag to decide whether its inner
 * step faces are drawn.
 */
using UnityEngine;

public static partial class BaseMeshing
{
    /// <summary>
    /// Calculates visual and collision mesh for a single stair in the common local blocks system facing north.
    /// </summary>
    public static void StairBlock_NZ(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        // printing visuals
        tempValue = false;
        // tempValue is a static field, cleared just above so a value left by an earlier call
        // cannot carry over; only the +x, -x, +y and +z branches set it, while the -y and -z
        // branches leave it unchanged.
        if (!chunk.IsSolid(x + 1, y, z))
        {
            tempValue = true;
            // The +x side is two quads: this upper one spans y 0..+0.5 over only z -0.5..0, the
            // raised back half, and the next one covers the full lower half.
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0f, z + 0f));
            chunk.CalculateTriangles();

            // The stair's collision quads repeat the visual corners exactly, so collision matches
            // what is drawn.
            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0f, z + 0f));
            chunk.CalculateCollTriangles();

            // Upper-right quarter of the PX tile: with tileSize 0.25, PX_X 1 and PX_Y 2, u runs
            // 0.375..0.5 and v 0.625..0.75, matching the quad being half as wide and half as tall
            // as a full face.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X) + tileSize, tileSize * (uvSet.PX_Y + 0.5f)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X) + tileSize, tileSize * (uvSet.PX_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X + 0.5f), tileSize * (uvSet.PX_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X + 0.5f), tileSize * (uvSet.PX_Y + 0.5f)));

            // Lower quad of the +x side, y -0.5..0 across the full z range.
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateCollTriangles();

            // Lower half of the PX tile: tileSize*(PX_Y-0.5)+tileSize equals tileSize*(PX_Y+0.5),
            // so with tileSize 0.25 and PX_Y 2, v runs 0.5..0.625 while u spans the whole tile.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X) + tileSize, tileSize * (uvSet.PX_Y)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X) + tileSize, tileSize * (uvSet.PX_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X), tileSize * (uvSet.PX_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X), tileSize * (uvSet.PX_Y)));
        }
        // Mirror of the +x side at x-0.5; corners are listed in the reverse z order so the quads
        // face outward the other way.
        if (!chunk.IsSolid(x - 1, y, z)) // -x
        {
            tempValue = true;
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0f, z - 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0f, z + 0f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z + 0f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0f, z - 0.5f));
            chunk.CalculateCollTriangles();

            // tileSize*(NX_X-0.5)+tileSize equals tileSize*(NX_X+0.5), so u spans from the tile's
            // middle to its left edge and v covers the upper half, again a quarter of the tile.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X - 0.5f) + tileSize, tileSize * (uvSet.NX_Y + 0.5f)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X - 0.5f) + tileSize, tileSize * (uvSet.NX_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X), tileSize * (uvSet.NX_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X), tileSize * (uvSet.NX_Y + 0.5f)));

            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z - 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z - 0.5f));
            chunk.CalculateCollTriangles();

            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X) + tileSize, tileSize * (uvSet.NX_Y)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X) + tileSize, tileSize * (uvSet.NX_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X), tileSize * (uvSet.NX_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X), tileSize * (uvSet.NX_Y)));
        }

        // The top at y+0.5 covers only the raised back half, z -0.5..0; the rest of the stair's
        // upper surface is the tread added in the tempValue block.
        if (!chunk.IsSolid(x, y + 1, z)) // +y
        {
            tempValue = true;
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z - 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z + 0f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z - 0.5f));
            chunk.CalculateCollTriangles();

            // Same simplification as on -x: u runs from the middle of the PY tile to its left
            // edge, so this quad takes the left half of the top texture.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X - 0.5f) + tileSize, tileSize * (uvSet.PY_Y)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X - 0.5f) + tileSize, tileSize * (uvSet.PY_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X), tileSize * (uvSet.PY_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X), tileSize * (uvSet.PY_Y)));
        }
        // The bottom is a full quad; this branch does not set tempValue, so a stair exposed only
        // from below gets no step faces.
        if (!chunk.IsSolid(x, y - 1, z)) // -y
        {
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateCollTriangles();

            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NY_X) + tileSize, tileSize * (uvSet.NY_Y)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NY_X) + tileSize, tileSize * (uvSet.NY_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NY_X), tileSize * (uvSet.NY_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NY_X), tileSize * (uvSet.NY_Y)));
        }

        // Only the lower half of the front, y -0.5..0, lies on the cell's +z boundary; the upper
        // front is stepped back to z 0 and drawn as the riser.
        if (!chunk.IsSolid(x, y, z + 1)) // +z
        {
            tempValue = true;
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z + 0.5f));
            chunk.CalculateCollTriangles();

            // Lower half of the PZ tile; the riser later takes the upper half, so the front shows
            // one whole PZ tile split across two depths.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X) + tileSize, tileSize * (uvSet.PZ_Y)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X) + tileSize, tileSize * (uvSet.PZ_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X), tileSize * (uvSet.PZ_Y - 0.5f) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X), tileSize * (uvSet.PZ_Y)));
        }
        // The back side stands at full height across the cell's -z boundary and, like -y, does not
        // set tempValue.
        if (!chunk.IsSolid(x, y, z - 1)) // -z
        {
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0.5f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0.5f));
            chunk.CalculateCollTriangles();

            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X) + tileSize, tileSize * (uvSet.NZ_Y)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X) + tileSize, tileSize * (uvSet.NZ_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X), tileSize * (uvSet.NZ_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X), tileSize * (uvSet.NZ_Y)));
        }

        // The tread and riser sit inside the cell, so no neighbour test applies to them; they are
        // drawn whenever any of +x, -x, +y or +z was exposed. Example: a stair open only above
        // yields top, tread and riser, while one open only below yields just the bottom.
        if (tempValue)
        {
            // Tread: horizontal quad at y+0, the height of the lower step, spanning z 0..+0.5 in
            // front of the raised half.
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0f, z + 0.5f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0f, z - 0f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0f, z - 0f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0f, z + 0.5f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0f, z - 0f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0f, z - 0f));
            chunk.CalculateCollTriangles();

            // Right half of the PY tile, u from tileSize*(PY_X+0.5) to the tile's right edge,
            // complementing the left half used by the top face.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X) + tileSize, tileSize * (uvSet.PY_Y)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X) + tileSize, tileSize * (uvSet.PY_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X + 0.5f), tileSize * (uvSet.PY_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PY_X + 0.5f), tileSize * (uvSet.PY_Y)));

            // Riser: vertical quad at z+0, y 0..+0.5, closing the front of the raised half above
            // the tread.
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z + 0f));
            chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0f, z + 0f));
            chunk.CalculateTriangles();

            chunk.collVertices.Add(new Vector3(x + 0.5f, y - 0f, z + 0f));
            chunk.collVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z + 0f));
            chunk.collVertices.Add(new Vector3(x - 0.5f, y - 0f, z + 0f));
            chunk.CalculateCollTriangles();

            // Upper half of the PZ tile, v from tileSize*(PZ_Y+0.5) to the tile's top, continuing
            // the lower half used on the +z side.
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X) + tileSize, tileSize * (uvSet.PZ_Y + 0.5f)));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X) + tileSize, tileSize * (uvSet.PZ_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X), tileSize * (uvSet.PZ_Y) + tileSize));
            chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X), tileSize * (uvSet.PZ_Y + 0.5f)));
        }
    }

    /// <summary>
    /// Calculates visual and collision mesh for a cross shaped strate in the common local blocks system.
    /// </summary>
    public static void StrateCross(Chunk chunk, int x, int y, int z, MeshUVSet uvSet)
    {
        // +x
        chunk.visuVertices.Add(new Vector3(x + 0f, y - 0.5f, z - 0.5f));
        // Visual plane through the cell centre at x+0, full height and width; no neighbour is
        // checked anywhere in this method, so every quad here is emitted on each call.
        chunk.visuVertices.Add(new Vector3(x + 0f, y + 0.5f, z - 0.5f));
        chunk.visuVertices.Add(new Vector3(x + 0f, y + 0.5f, z + 0.5f));
        chunk.visuVertices.Add(new Vector3(x + 0f, y - 0.5f, z + 0.5f));
        chunk.CalculateTriangles();

        // Collision does not follow the thin visual planes; it is a box ±0.25 in x and z, rising
        // from the cell floor at y-0.5 to y+0.25. This is its +x side.
        chunk.collVertices.Add(new Vector3(x + 0.25f, y - 0.5f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y + 0.25f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y + 0.25f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y - 0.5f, z + 0.25f));
        chunk.CalculateCollTriangles();

        // Each visual plane quad takes a whole atlas tile, from tileSize*PX_X to
        // tileSize*PX_X+tileSize on both axes.
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X) + tileSize, tileSize * (uvSet.PX_Y)));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X) + tileSize, tileSize * (uvSet.PX_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X), tileSize * (uvSet.PX_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PX_X), tileSize * (uvSet.PX_Y)));

        // -x
        chunk.visuVertices.Add(new Vector3(x - 0f, y - 0.5f, z + 0.5f));
        // Same plane as the previous quad with the corner order mirrored, so under one triangle
        // pattern per quad the two copies face opposite ways and the plane shows from both sides.
        chunk.visuVertices.Add(new Vector3(x - 0f, y + 0.5f, z + 0.5f));
        chunk.visuVertices.Add(new Vector3(x - 0f, y + 0.5f, z - 0.5f));
        chunk.visuVertices.Add(new Vector3(x - 0f, y - 0.5f, z - 0.5f));
        chunk.CalculateTriangles();

        // -x side of the collision box, at x-0.25.
        chunk.collVertices.Add(new Vector3(x - 0.25f, y - 0.5f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y + 0.25f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y + 0.25f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y - 0.5f, z - 0.25f));
        chunk.CalculateCollTriangles();

        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X) + tileSize, tileSize * (uvSet.NX_Y)));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X) + tileSize, tileSize * (uvSet.NX_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X), tileSize * (uvSet.NX_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NX_X), tileSize * (uvSet.NX_Y)));

        // top faces
        chunk.collVertices.Add(new Vector3(x - 0.25f, y + 0.25f, z + 0.25f));
        // Top of the collision box at y+0.25; top and bottom exist only in collVertices, so no UVs
        // are added and visuUVs stays aligned with visuVertices.
        chunk.collVertices.Add(new Vector3(x + 0.25f, y + 0.25f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y + 0.25f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y + 0.25f, z - 0.25f));
        chunk.CalculateCollTriangles();
        // bottom faces
        chunk.collVertices.Add(new Vector3(x - 0.25f, y - 0.5f, z - 0.25f));
        // Bottom of the collision box, level with the cell floor at y-0.5.
        chunk.collVertices.Add(new Vector3(x + 0.25f, y - 0.5f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y - 0.5f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y - 0.5f, z + 0.25f));
        chunk.CalculateCollTriangles();

        // +z
        chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z + 0f));
        // Second visual plane at z+0; it crosses the x+0 plane along the cell's vertical centre
        // line.
        chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z + 0f));
        chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z + 0f));
        chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z + 0f));
        chunk.CalculateTriangles();

        // +z side of the collision box, at z+0.25.
        chunk.collVertices.Add(new Vector3(x + 0.25f, y - 0.5f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y + 0.25f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y + 0.25f, z + 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y - 0.5f, z + 0.25f));
        chunk.CalculateCollTriangles();

        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X) + tileSize, tileSize * (uvSet.PZ_Y)));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X) + tileSize, tileSize * (uvSet.PZ_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X), tileSize * (uvSet.PZ_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.PZ_X), tileSize * (uvSet.PZ_Y)));

        // -z
        chunk.visuVertices.Add(new Vector3(x - 0.5f, y - 0.5f, z - 0f));
        // The z+0 plane again with mirrored corner order, the back face of the previous quad.
        chunk.visuVertices.Add(new Vector3(x - 0.5f, y + 0.5f, z - 0f));
        chunk.visuVertices.Add(new Vector3(x + 0.5f, y + 0.5f, z - 0f));
        chunk.visuVertices.Add(new Vector3(x + 0.5f, y - 0.5f, z - 0f));
        chunk.CalculateTriangles();

        // -z side of the collision box, at z-0.25, completing its six faces: four sides, top and
        // bottom.
        chunk.collVertices.Add(new Vector3(x - 0.25f, y - 0.5f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x - 0.25f, y + 0.25f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y + 0.25f, z - 0.25f));
        chunk.collVertices.Add(new Vector3(x + 0.25f, y - 0.5f, z - 0.25f));
        chunk.CalculateCollTriangles();

        // NZ tile for the back face, so the two sides of the z plane can show different textures.
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X) + tileSize, tileSize * (uvSet.NZ_Y)));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X) + tileSize, tileSize * (uvSet.NZ_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X), tileSize * (uvSet.NZ_Y) + tileSize));
        chunk.visuUVs.Add(new Vector2(tileSize * (uvSet.NZ_X), tileSize * (uvSet.NZ_Y)));
    }
}
