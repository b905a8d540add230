using UnityEngine;
public class STDRock : BlockData
{
    public override ushort blockID
    {
        get
        {
            return 4;
        }
    }

    public override string blockName {
        get
        {
            return "Rock";
        }
    }

    public override BlockType blockType
    {
        get
        {
            return BlockType.stone;
        }
    }

    public override SoundType soundType {
        get
        {
            return SoundType.stone;
        }
    }

    public override float digTime
    {
        get
        {
            return 4;
        }
    }

    public override Result[] results
    {
        get
        {
            return new Result[]
            {
                new Result()
                {
                    name = "STDRock_Handle",
                    inputCase = 4,
                    reqlevel = 1,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 128,
                        durability_original = 128,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 184,
                        visuals_id_bottom = 184,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_StrongHandle",
                    inputCase = 4,
                    reqlevel = 2,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 164,
                        durability_original = 164,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 187,
                        visuals_id_bottom = 187,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_Hilt",
                    inputCase = 4,
                    reqlevel = 1,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 96,
                        durability_original = 96,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 186,
                        visuals_id_bottom = 186,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_SharpHilt",
                    inputCase = 4,
                    reqlevel = 2,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 105,
                        durability_original = 105,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 188,
                        visuals_id_bottom = 188,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_Pickhead",
                    inputCase = 4,
                    reqlevel = 1,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 5,
                        typepower_soil = 1,
                        typepower_other = 0,
                        visuals_id_top = 181,
                        visuals_id_bottom = 181,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_Spadehead",
                    inputCase = 4,
                    reqlevel = 1,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 3,
                        typepower_other = 0,
                        visuals_id_top = 183,
                        visuals_id_bottom = 183,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_Axehead",
                    inputCase = 4,
                    reqlevel = 1,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 4,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 3,
                        visuals_id_top = 182,
                        visuals_id_bottom = 182,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_Blade",
                    inputCase = 4,
                    reqlevel = 1,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 4,
                        visuals_id_top = 185,
                        visuals_id_bottom = 185,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "STDRock_BigBlade",
                    inputCase = 4,
                    reqlevel = 2,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 5,
                        visuals_id_top = 189,
                        visuals_id_bottom = 189,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
            };
        }
    }

    public override MeshUVSet UVSet {
        get {
            return new MeshUVSet()
            {
                PX_X = 1,
                PX_Y = 2,
                NX_X = 1,
                NX_Y = 2,
                PY_X = 1,
                PY_Y = 2,
                NY_X = 1,
                NY_Y = 2,
                PZ_X = 1,
                PZ_Y = 2,
                NZ_X = 1,
                NZ_Y = 2,
            };
        }
    }
}

public class STDRock_Pillar : STDRock
{
    public override ushort blockID
    {
        get
        {
            return 91;
        }
    }
    public override string blockName
    {
        get
        {
            return "Rock Pillar";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Pillar", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 4, b3 = 0, c1 = 0, c2 = 4, c3 = 0, result = StandardItems.BlockStack(91) }

            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID);
    }
}

public class STDRock_Sideslab_PX : STDRock
{
    public override ushort blockID
    {
        get
        {
            return 97;
        }
    }
    public override string blockName
    {
        get
        {
            return "Rock Sideslab";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Sideslab", a1 = 4, a2 = 0, a3 = 0, b1 = 4, b2 = 0, b3 = 0, c1 = 4, c2 = 0, c3 = 0, result = StandardItems.BlockStack(97,3) }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 99;
            case "e":
            case "se":
                return 97;
            case "s":
            case "sw":
                return 100;
            case "w":
            case "nw":
                return 98;
            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(97);
    }
}

public class STDRock_Sideslab_NX : STDRock_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 98;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk,x,y,z,UVSet);
    }
}

public class STDRock_Sideslab_PZ : STDRock_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 99;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Sideslab_NZ : STDRock_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 100;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Slab_PY : STDRock
{
    public override ushort blockID
    {
        get
        {
            return 58;
        }
    }
    public override string blockName
    {
        get
        {
            return "Rock Slab";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Slab", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0, b3 = 0, c1 = 4, c2 = 4, c3 = 4, result = StandardItems.BlockStack(59,3) }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 58;
        }
        else
        {
            return 59;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(59);
    }
}

public class STDRock_Slab_NY : STDRock_Slab_PY
{
    public override ushort blockID
    {
        get
        {
            return 59;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}

public class STDRock_Stairs_PX : STDRock
{
    public override ushort blockID
    {
        get
        {
            return 54;
        }
    }
    public override string blockName
    {
        get
        {
            return "Rock Stairs";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Stairs", a1 = 4, a2 = 0, a3 = 0, b1 = 4, b2 = 4, b3 = 0, c1 = 4, c2 = 4, c3 = 4, result = StandardItems.BlockStack(54,3) }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 56;
            case "e":
            case "se":
                return 54;
            case "s":
            case "sw":
                return 57;
            case "w":
            case "nw":
                return 55;
            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(54);
    }
}

public class STDRock_Stairs_NX : STDRock_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 55;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Stairs_PZ : STDRock_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 56;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Stairs_NZ : STDRock_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 57;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Wall_X : STDRock
{
    public override ushort blockID
    {
        get
        {
            return 93;
        }
    }

    public override string blockName
    {
        get
        {
            return "Rock Wall";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Wall", a1 = 0, a2 = 0, a3 = 0, b1 = 4, b2 = 4, b3 = 4, c1 = 4, c2 = 4, c3 = 4, result = StandardItems.BlockStack(93,3) }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 94;
            case "w":
            case "nw":
                return 94;
            default:
                return blockID;
        }
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(93);
    }
}

public class STDRock_Wall_Z : STDRock_Wall_X
{
    public override ushort blockID
    {
        get
        {
            return 94;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}

public class STDRock_Painted_Aqua : BlockData
{
    public override ushort blockID
    {
        get
        {
            return 554;
        }
    }

    public override string blockName
    {
        get
        {
            return "Aqua Painted Rock";
        }
    }

    public override BlockType blockType
    {
        get
        {
            return BlockType.stone;
        }
    }

    public override SoundType soundType {
        get
        {
            return SoundType.stone;
        }
    }

    public override float digTime
    {
        get
        {
            return 4.5f;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {
                PX_X = 10,
                PX_Y = 9,
                NX_X = 10,
                NX_Y = 9,
                PY_X = 10,
                PY_Y = 9,
                NY_X = 10,
                NY_Y = 9,
                PZ_X = 10,
                PZ_Y = 9,
                NZ_X = 10,
                NZ_Y = 9,
            };
        }
    }
}

public class STDRock_Painted_Aqua_Pillar : STDRock_Painted_Aqua
{
    public override ushort blockID
    {
        get
        {
            return 561;
        }
    }
    public override string blockName
    {
        get
        {
            return "Aqua Painted Rock Pillar";
        }
    }

    public override bool solid {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Painted_Aqua_Pillar", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 554, b3 = 0, c1 = 0, c2 = 554, c3 = 0, result = StandardItems.BlockStack(561) }

            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID);
    }
}

public class STDRock_Painted_Aqua_Sideslab_PX : STDRock_Painted_Aqua
{
    public override ushort blockID
    {
        get
        {
            return 564;
        }
    }
    public override string blockName
    {
        get
        {
            return "Aqua Painted Rock Sideslab";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Painted_Aqua_Sideslab", a1 = 554, a2 = 0, a3 = 0, b1 = 554, b2 = 0, b3 = 0, c1 = 554, c2 = 0, c3 = 0, result = StandardItems.BlockStack(564,3) }
            };
        }
    }
    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 566;
            case "e":
            case "se":
                return 564;
            case "s":
            case "sw":
                return 567;
            case "w":
            case "nw":
                return 565;
            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(564);
    }
}

public class STDRock_Painted_Aqua_Sideslab_NX : STDRock_Painted_Aqua_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 565;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Aqua_Sideslab_PZ : STDRock_Painted_Aqua_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 566;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Aqua_Sideslab_NZ : STDRock_Painted_Aqua_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 567;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Aqua_Slab_PY : STDRock_Painted_Aqua
{
    public override ushort blockID
    {
        get
        {
            return 555;
        }
    }
    public override string blockName
    {
        get
        {
            return "Aqua Painted Rock Slab";
        }
    }

    public override bool solid {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Painted_Aqua_Slab", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0, b3 = 0, c1 = 554, c2 = 554, c3 = 554, result = StandardItems.BlockStack(556,3) }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 555;
        }
        else
        {
            return 556;
        }
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(556);
    }
}

public class STDRock_Painted_Aqua_Slab_NY : STDRock_Painted_Aqua_Slab_PY
{
    public override ushort blockID
    {
        get
        {
            return 556;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}

public class STDRock_Painted_Aqua_Stairs_PX : STDRock_Painted_Aqua
{
    public override ushort blockID
    {
        get
        {
            return 557;
        }
    }
    public override string blockName
    {
        get
        {
            return "Aqua Painted Rock Stairs";
        }
    }

    public override bool solid {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Painted_Aqua_Stairs", a1 = 554, a2 = 0, a3 = 0, b1 = 554, b2 = 554, b3 = 0, c1 = 554, c2 = 554, c3 = 554, result = StandardItems.BlockStack(557,3) }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 559;
            case "e":
            case "se":
                return 557;
            case "s":
            case "sw":
                return 560;
            case "w":
            case "nw":
                return 558;
            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(557);
    }
}

public class STDRock_Painted_Aqua_Stairs_NX : STDRock_Painted_Aqua_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 558;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Aqua_Stairs_PZ : STDRock_Painted_Aqua_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 559;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Aqua_Stairs_NZ : STDRock_Painted_Aqua_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 560;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Aqua_Wall_X : STDRock_Painted_Aqua
{
    public override ushort blockID
    {
        get
        {
            return 562;
        }
    }

    public override string blockName
    {
        get
        {
            return "Aqua Painted Rock Wall";
        }
    }

    public override bool solid {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Painted_Aqua_Wall", a1 = 0, a2 = 0, a3 = 0, b1 = 554, b2 = 554, b3 = 554, c1 = 554, c2 = 554, c3 = 554, result = StandardItems.BlockStack(562,3) }
            };
        }
    }
    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 563;
            case "w":
            case "nw":
                return 563;
            default:
                return blockID;
        }
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(562);
    }
}

public class STDRock_Painted_Aqua_Wall_Z : STDRock_Painted_Aqua_Wall_X
{
    public override ushort blockID
    {
        get
        {
            return 563;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}

// Duplicate copy: the fuller STDRock_Painted_Black set stands in src/Script/BlockData/Blocks/01_01_Seen_2_RockPaint.cs.
#if MIGBLOCK_DUPLICATE_COPY
public class STDRock_Painted_Black : BlockData
{
    public override ushort blockID
    {
        get
        {
            return 512;
        }
    }

    public override string blockName
    {
        get
        {
            return "Black Painted Rock";
        }
    }

    public override BlockType blockType
    {
        get
        {
            return BlockType.stone;
        }
    }

    public override SoundType soundType {
        get
        {
            return SoundType.stone;
        }
    }

    public override float digTime
    {
        get
        {
            return 4.5f;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {
                PX_X = 10,
                PX_Y = 6,
                NX_X = 10,
                NX_Y = 6,
                PY_X = 10,
                PY_Y = 6,
                NY_X = 10,
                NY_Y = 6,
                PZ_X = 10,
                PZ_Y = 6,
                NZ_X = 10,
                NZ_Y = 6,
            };
        }
    }
}

public class STDRock_Painted_Black_Pillar : STDRock_Painted_Black
{
    public override ushort blockID
    {
        get
        {
            return 519;
        }
    }
    public override string blockName
    {
        get
        {
            return "Black Painted Rock Pillar";
        }
    }

    public override bool solid {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Painted_Black_Pillar", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 512, b3 = 0, c1 = 0, c2 = 512, c3 = 0, result = StandardItems.BlockStack(519) }

            };
        }
    }
    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID);
    }
}

public class STDRock_Painted_Black_Sideslab_PX : STDRock_Painted_Black
{
    public override ushort blockID
    {
        get
        {
            return 522;
        }
    }
    public override string blockName
    {
        get
        {
            return "Black Painted Rock Sideslab";
        }
    }

    public override bool solid {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe() { name = "STDRock_Painted_Black_Sideslab", a1 = 512, a2 = 0, a3 = 0, b1 = 512, b2 = 0, b3 = 0, c1 = 512, c2 = 0, c3 = 0, result = StandardItems.BlockStack(522,3) }
            };
        }
    }
    public override Result[] results
    {
        get
        {
            return null;
        }
    }
    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 524;
            case "e":
            case "se":
                return 522;
            case "s":
            case "sw":
                return 525;
            case "w":
            case "nw":
                return 523;
            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(522);
    }
}
#endif
