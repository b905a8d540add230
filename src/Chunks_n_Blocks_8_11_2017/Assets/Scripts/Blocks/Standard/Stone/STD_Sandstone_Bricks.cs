/*
 * Defines sandstone bricks (652) and the pillar, sideslab, slab, stair and wall shapes cut from
 * them. Each shape derives from the brick block and so inherits its stone type, sound, dig time
 * and single UV set. In every directional family, the first class holds the recipe, the drop and a
 * HeightDirectionCheck that turns a direction string or a height comparison into a sibling's id.
 * The siblings override only blockID and the Draw call, plus SingleVoxelDraw for the bottom slab,
 * and set recipes to null. Players therefore craft and pick up one item per family, and placement
 * chooses the variant.
 */
using UnityEngine;

//MAIN BLOCK
public class STDSandstone_Bricks : BlockData {
public override ushort blockID {
	get {
		return 652;           
	}
}
public override string blockName {
	get {
		return "Sandstone Brick";
	}
}
public override BlockType blockType {
	get {
		return BlockType.stone;
	}
}
public override SoundType soundType {
	get {
		return SoundType.stone;
	}
}
public override float digTime {
	get {
		return 4 ;
	}
}
//RECIPIE
public override Recipe[] recipes {
	get {
		// Four sandstone in columns 1 and 2 of rows b and c give four bricks. blockID is read
		// through the virtual property, so it resolves to 652 on this class.
		return new Recipe[]
			{
				new Recipe {
					name = "STDSandstone_Bricks",

					a1 = 0, 
					a2 = 0, 
					a3 = 0,

					b1 = StandardItems.sandstone, 
					b2 = StandardItems.sandstone, 
					b3 = 0,

					c1 = StandardItems.sandstone, 
					c2 = StandardItems.sandstone, 
					c3 = 0,

					result = StandardItems.BlockStack(blockID, 4)
				}
			};
		}
	}

/// <summary>
/// All six faces use the same X and Y pair (1, 10), so the block looks alike from every side. Each
/// shape below inherits this set and passes it to its mesher.
/// </summary>
public override MeshUVSet UVSet {
	get {
		return new MeshUVSet {
		PX_X = 1, 
		PX_Y = 10 ,

		NX_X = 1, 
		NX_Y = 10 ,

		PY_X = 1, 
		PY_Y = 10 , 

		NY_X = 1, 
		NY_Y = 10 ,

		PZ_X = 1, 
		PZ_Y = 10 ,

		NZ_X = 1, 
		NZ_Y = 10 
		};
	}
}
}

//PILLAR
public class STDSandstone_Bricks_Pillar : STDSandstone_Bricks {
public override ushort blockID {
	get {
		return 659;           
	}
}
public override string blockName {
	get {
		return "Sandstone Brick Pillar";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	get {
		// Two bricks stacked in column 2 of rows b and c give a single pillar.
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Bricks_Pillar",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 0, 
				b2 = 652, 
				b3 = 0,

					c1 = 0, 
					c2 = 652, 
					c3 = 0,

					result = StandardItems.BlockStack(blockID, 1)
				}
			};
		}
	}
//COLLECTION RESULTS:
public override Result[] results {
	// The shaped blocks return null here and in outputs rather than an empty array, so anything
	// reading these properties gets null for them.
	get {
		return null;
	}
}
public override Output[] outputs {
	get {
		return null;
	}
}

//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// The pillar has one orientation, so it has no HeightDirectionCheck override and its drop is
	// simply its own id, 659.
	BaseMeshing.Pillar(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.Pillar(mesh, UVSet);
}
//COLLECTION
public override Item CollectResult() {
	return StandardItems.BlockStack(blockID, 1);    
}
}



//SIDESLAB
public class STDSandstone_Bricks_Sideslab_PX : STDSandstone_Bricks {
public override ushort blockID {
	get {
		return 662;
	}
}
public override string blockName {
	get {
		return "Sandstone Brick Sideslab";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Three bricks down column 1 give three east-facing sideslabs. The other three sideslab
	// classes set recipes to null, so this is the family's only recipe.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Bricks_Sideslab",

				a1 = 652, 
				a2 = 0, 
				a3 = 0,

				b1 = 652, 
				b2 = 0, 
				b3 = 0,

					c1 = 652, 
					c2 = 0, 
					c3 = 0,

					result = StandardItems.BlockStack(blockID, 3)
				}
			};
		}
	}
//COLLECTION RESULTS:
public override Result[] results {
	get {
		return null;
	}
}
public override Output[] outputs {
	get {
		return null;
	}
}

//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.SideHalfBlock_PX(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.SideHalfBlock(mesh, UVSet);
}
//DATA COMPARISON/SPECIAL CHANGES based on surroundings use
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		// Maps the direction to one of the four sideslab ids: n or ne gives 664 (PZ), e or se
		// gives 662 (PX), s or sw gives 665 (NZ), and w or nw gives 663 (NX). Any other value,
		// null included, returns the virtual blockID of the variant it is called on; for example,
		// "up" on the NX class gives 663.
		switch (direction) {
			case "n": 
			case "ne":
				return 664;
			case "e": 
			case "se":
				return 662;
			case "s": 
			case "sw":
				return 665;
			case "w": 
			case "nw":
				return 663;                      
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	// All four sideslab classes inherit this, so breaking any of them gives back one PX sideslab,
	// 662, the same item the recipe makes.
	return StandardItems.BlockStack(662, 1);    
}
}

//WEST
public class STDSandstone_Bricks_Sideslab_NX : STDSandstone_Bricks_Sideslab_PX {
public override ushort blockID {
	get {
		return 663;           
	}
}
/// <summary>
/// Null keeps the recipe on the PX class alone. Without this override, the inherited recipe would
/// read this class's blockID and craft 663 directly.
/// </summary>
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// Only the world mesh depends on direction. SingleVoxelDraw is inherited, so all four
	// sideslabs share one single-voxel mesh.
	BaseMeshing.SideHalfBlock_NX(chunk,x,y,z, UVSet);
}
}

//NORTH
public class STDSandstone_Bricks_Sideslab_PZ : STDSandstone_Bricks_Sideslab_PX {
public override ushort blockID {
	get { 
		return 664;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.SideHalfBlock_PZ(chunk,x,y,z, UVSet);
}
}


public class STDSandstone_Bricks_Sideslab_NZ : STDSandstone_Bricks_Sideslab_PX {
public override ushort blockID {
	get {
		return 665;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.SideHalfBlock_NZ(chunk,x,y,z, UVSet);
}
}



//SLAB
public class STDSandstone_Bricks_Slab_PY : STDSandstone_Bricks {
public override ushort blockID {
	get {
		return 653;
	}
}
public override string blockName {
	get {
		return "Sandstone Brick Slab";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Three bricks across row c give three slabs. The result id is blockID + 1, cast back to
	// ushort because ushort plus int is int: 653 + 1 gives 654, the bottom slab, which matches
	// what CollectResult returns.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Bricks_Slab",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 0, 
				b2 = 0, 
				b3 = 0,

				c1 = 652, 
				c2 = 652, 
				c3 = 652,

					result = StandardItems.BlockStack((ushort)(blockID + 1), 3)
				}
			};
		}
	}
//COLLECTION RESULTS:
public override Result[] results {
	get {
		return null;
	}
}
public override Output[] outputs {
	get {
		return null;
	}
}

//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.HalfBlock_Upper(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
}
//DATA COMPARISON/SPECIAL CHANGES based on surroundings use
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		// Ignores direction and decides by height alone. A height strictly greater than yPos gives
		// the top slab 653, and anything else gives the bottom slab 654. For example, height 5.7
		// with yPos 5 gives 653, while equal values give 654.
		if (height > yPos) {
			return 653;
		} else {
			return 654;
		}   
	}
//COLLECTION
public override Item CollectResult() {
	// Both slab classes inherit this, so either one gives back a bottom slab, 654.
	return StandardItems.BlockStack(654, 1);    
}
}


//BOTTOM
public class STDSandstone_Bricks_Slab_NY : STDSandstone_Bricks_Slab_PY {
public override ushort blockID {
	get {
		return 654;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.HalfBlock_Lower(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
}
}



public class STDSandstone_Bricks_Stairs_PX : STDSandstone_Bricks {
public override ushort blockID {
	get {
		return 655;
	}
}
public override string blockName {
	get {
		return "Sandstone Brick Stairs";
	}
}
public override bool solid {
	get {
		return false;
	}
}


//RECIPIE
public override Recipe[] recipes {
	// Six bricks in a left-aligned step (one in row a, two in row b, three in row c) give three
	// east-facing stairs.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Bricks_Stairs",

				a1 = 652, 
				a2 = 0, 
				a3 = 0,

				b1 = 652, 
				b2 = 652, 
				b3 = 0,

				c1 = 652, 
				c2 = 652, 
				c3 = 652,

					result = StandardItems.BlockStack(blockID, 3)
				}
			};
		}
	}
//COLLECTION RESULTS:
public override Result[] results {
	get {
		return null;
	}
}
public override Output[] outputs {
	get {
		return null;
	}
}

//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.StairBlock_PX(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.StairBlock(mesh, UVSet);
}
//DATA COMPARISON/SPECIAL CHANGES based on surroundings use
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		// Uses the same direction mapping as the sideslabs, over stair ids 655 to 658: n or ne
		// gives 657, e or se gives 655, s or sw gives 658, w or nw gives 656, and anything else
		// gives the caller's own blockID.
		switch (direction) {
			case "n": 
			case "ne":
				return 657;
			case "e": 
			case "se":
				return 655;
			case "s": 
			case "sw":
				return 658;
			case "w": 
			case "nw":
				return 656;                       
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	// Every stair class drops the east-facing stair, 655, the item the recipe makes.
	return StandardItems.BlockStack(655, 1);    
}
}

//WEST
public class STDSandstone_Bricks_Stairs_NX : STDSandstone_Bricks_Stairs_PX {
public override ushort blockID {
	get {
		return 656;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.StairBlock_NX(chunk,x,y,z, UVSet);
}
}

//NORTH
public class STDSandstone_Bricks_Stairs_PZ : STDSandstone_Bricks_Stairs_PX {
public override ushort blockID {
	get {
		return 657;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.StairBlock_PZ(chunk,x,y,z, UVSet);
}
}


public class STDSandstone_Bricks_Stairs_NZ : STDSandstone_Bricks_Stairs_PX {
public override ushort blockID {
	get {
		return 658;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.StairBlock_NZ(chunk,x,y,z, UVSet);
}
}





//WALL
public class STDSandstone_Bricks_Wall_X : STDSandstone_Bricks {
public override ushort blockID {
	get {
		return 660;           
	}
}
public override string blockName {
	get {
		return "Sandstone Brick Wall";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Six bricks filling rows b and c give three X walls.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Bricks_Wall",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 652, 
				b2 = 652, 
				b3 = 652,

					c1 = 652, 
					c2 = 652, 
					c3 = 652,

					result = StandardItems.BlockStack(blockID, 3)
				}
			};
		}
	}
//COLLECTION RESULTS:
public override Result[] results {
	get {
		return null;
	}
}
public override Output[] outputs {
	get {
		return null;
	}
}

//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.Wall_X(chunk,x,y,z, UVSet , blockID);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.Wall(mesh, UVSet);
}
/// <summary>
/// There are only two possible results. E, se, w and nw give the Z wall 661, and anything else
/// gives the virtual blockID, so 660 on the X wall and 661 on the Z wall, which inherits this
/// method.
/// </summary>
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		switch (direction) {
			case "e": 
			case "se":
				return 661;
			case "w": 
			case "nw":
				return 661;                       
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	// Both wall classes give back the X wall, 660.
	return StandardItems.BlockStack(660, 1);    
}
}

public class STDSandstone_Bricks_Wall_Z : STDSandstone_Bricks_Wall_X {
public override ushort blockID {
	get {
		return 661;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	BaseMeshing.Wall_Z(chunk,x,y,z, UVSet , blockID);
}
}
