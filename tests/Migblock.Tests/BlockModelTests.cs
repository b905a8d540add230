using MigblockClient.Helix.World;
using UnityEngine;
using Xunit;

namespace Migblock.Tests;

// The block model, in-process: a block id gives its data, a chunk's blocks give a mesh, a block id gives its icon.
public class BlockModelTests
{
    const ushort OakPlank = 237, OakSlabUpper = 238, OakSlabLower = 239;

    [Fact]
    public void ABlockIdGivesItsDataNameRecipeAndCollectedItem()
    {
        BlockData slab = BlockIndex.Get(OakSlabUpper);
        Assert.IsType<OakPlank_Slab_PY>(slab);
        Assert.False(slab.solid);
        Assert.True(BlockIndex.Get(OakPlank).solid);
        Assert.Equal("Oak Plank Slab", BlockNameIndex.GetNameFromID(OakSlabUpper));

        Recipe recipe = Assert.Single(slab.recipes);
        Assert.Equal(new ushort[] { OakPlank, OakPlank, OakPlank }, new[] { recipe.c1, recipe.c2, recipe.c3 });
        Assert.Equal(new ushort[] { 0, 0, 0, 0, 0, 0 }, new[] { recipe.a1, recipe.a2, recipe.a3, recipe.b1, recipe.b2, recipe.b3 });
        Assert.Equal((OakSlabLower, (ushort)3), (recipe.result.block_id, recipe.result.block_amount));

        // Both slab halves are collected as the lower one
        foreach (ushort id in new[] { OakSlabUpper, OakSlabLower })
        {
            Item collected = InteractionValues.GetItemFromBlock(id);
            Assert.Equal((ItemType.Block, OakSlabLower, (ushort)1), (collected.itemType, collected.block_id, collected.block_amount));
        }
    }

    [Fact]
    public void APlacedSlabTakesTheHalfItIsAimedAt()
    {
        // Above the middle of a block's height -> the upper slab, below it -> the lower one, from either half
        foreach (ushort id in new[] { OakSlabUpper, OakSlabLower })
        {
            Assert.Equal(OakSlabUpper, InteractionValues.AlterIdFromCheck(id, 0f, 81.3f));
            Assert.Equal(OakSlabLower, InteractionValues.AlterIdFromCheck(id, 90f, 81.7f));
        }
        // A block without variants keeps its id
        Assert.Equal(OakPlank, InteractionValues.AlterIdFromCheck(OakPlank, 180f, 81.7f));
    }

    [Fact]
    public void AnUnknownIdGivesTheUnknownBlock()
    {
        BlockData unknown = BlockIndex.Get(60000);
        Assert.Equal((ushort)69, unknown.blockID);
        Assert.Equal("Unknown Block", BlockNameIndex.GetNameFromID(60000));
    }

    // The quads a chunk holding oak planks at these places draws
    static int Quads(params (int x, int y, int z)[] planks)
    {
        Chunk chunk = new Chunk(new ChunkLoc(0, 0, 0));
        foreach (var p in planks) chunk.blocks[p.x, p.y, p.z] = OakPlank;
        chunk.Build();
        Assert.Equal(chunk.visuVertices.Count, chunk.visuUVs.Count);
        Assert.Equal(chunk.visuVertices.Count / 4 * 6, chunk.visuTriangles.Count);
        return chunk.visuVertices.Count / 4;
    }

    [Fact]
    public void AChunkMeshCullsTheFaceSharedByTwoSolidNeighbours()
    {
        Assert.Equal(0, Quads());
        Assert.Equal(6, Quads((5, 10, 5)));
        Assert.Equal(12, Quads((5, 10, 5), (7, 10, 5)));
        Assert.Equal(10, Quads((5, 10, 5), (6, 10, 5)));
        Assert.Equal(10, Quads((5, 10, 5), (5, 11, 5)));
        Assert.Equal(10, Quads((5, 10, 5), (5, 10, 6)));
    }

    [Fact]
    public void ABlockIdGivesItsIcon()
    {
        Mesh Icon(ushort id)
        {
            GameObject icon = new GameObject("icon");
            icon.AddComponent<SVRenderer>().Render(id);
            return icon.GetComponent<MeshFilter>().mesh;
        }

        Mesh plank = Icon(OakPlank), slab = Icon(OakSlabLower);
        Assert.NotEmpty(plank.vertices);
        Assert.Equal(plank.vertices.Length, plank.uv.Length);
        Assert.Equal(plank.vertices.Length / 4 * 6, plank.triangles.Length);
        // The lower slab's icon is the plank's cut at half height
        Assert.Equal(plank.vertices.Min(v => v.y), slab.vertices.Min(v => v.y));
        Assert.True(slab.vertices.Max(v => v.y) < plank.vertices.Max(v => v.y));
    }
}
