/*
 * Defines polished sandstone, whose id comes from StandardItems.smoothSandstone, together with its
 * pillar, sideslab, slab, stair and wall shapes. The full block is crafted from sandstone and
 * passes its stone type, sound, dig time and UV set to every shape through inheritance. Each
 * directional family puts the recipe, the drop and HeightDirectionCheck on its first class. The
 * other classes override only blockID, the Draw call and recipes, which they set to null. One
 * crafted item thus becomes the right orientation through the id HeightDirectionCheck returns. Ids
 * are literal numbers except for the full block and the top slab, which read StandardItems fields.
 */
using UnityEngine;

//MAIN BLOCK
public class STDSandstone_Polished : BlockData {
public override ushort blockID {
	// The id comes from the shared StandardItems field, so the other recipes that list
	// smoothSandstone as an ingredient name this block without repeating a number.
	get {
		return StandardItems.smoothSandstone;           
	}
}
public override string blockName {
	get {
		return "Polished Sandstone";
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
	// None of the shapes below overrides this, so all of them share the dig time of 4.
	get {
		return 4 ;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// A full grid of nine sandstone gives eight polished blocks, and blockID resolves to
	// StandardItems.smoothSandstone.
	get {
		return new Recipe[]
			{
				new Recipe {
					name = "STDSandstone_Polished",

					a1 = StandardItems.sandstone, 
					a2 = StandardItems.sandstone, 
					a3 = StandardItems.sandstone,

					b1 = StandardItems.sandstone, 
					b2 = StandardItems.sandstone, 
					b3 = StandardItems.sandstone,

					c1 = StandardItems.sandstone, 
					c2 = StandardItems.sandstone, 
					c3 = StandardItems.sandstone,

					result = StandardItems.BlockStack(blockID, 8)
				}
			};
		}
	}

/// <summary>
/// Every face uses the X and Y pair (2, 10), and each polished shape inherits this set unchanged.
/// </summary>
public override MeshUVSet UVSet {
	get {
		return new MeshUVSet {
		PX_X = 2, 
		PX_Y = 10 ,

		NX_X = 2, 
		NX_Y = 10 ,

		PY_X = 2, 
		PY_Y = 10 , 

		NY_X = 2, 
		NY_Y = 10 ,

		PZ_X = 2, 
		PZ_Y = 10 ,

		NZ_X = 2, 
		NZ_Y = 10 
		};
	}
}
}

//PILLAR
public class STDSandstone_Polished_Pillar : STDSandstone_Polished {
public override ushort blockID {
	get {
		return 645;           
	}
}
public override string blockName {
	get {
		return "Polished Sandstone Pillar";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Two polished blocks in column 2 of rows b and c give one pillar.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Polished_Pillar",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 0, 
				b2 = StandardItems.smoothSandstone, 
				b3 = 0,

					c1 = 0, 
					c2 = StandardItems.smoothSandstone, 
					c3 = 0,

					result = StandardItems.BlockStack(blockID, 1)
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
	// A single orientation, so the pillar has no HeightDirectionCheck override and drops its own
	// id, 645.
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
public class STDSandstone_Polished_Sideslab_PX : STDSandstone_Polished {
public override ushort blockID {
	get {
		return 648;
	}
}
public override string blockName {
	get {
		return "Polished Sandstone Sideslab";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Three polished blocks down column 1 give three PX sideslabs. The other sideslab classes
	// return null recipes, so only 648 is crafted.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Polished_Sideslab",

				a1 = StandardItems.smoothSandstone, 
				a2 = 0, 
				a3 = 0,

				b1 = StandardItems.smoothSandstone, 
				b2 = 0, 
				b3 = 0,

					c1 = StandardItems.smoothSandstone, 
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
		// n or ne gives 650 (PZ), e or se gives 648 (PX), s or sw gives 651 (NZ), and w or nw
		// gives 649 (NX). Unmatched strings, null included, return blockID of the variant the call
		// lands on, for example 650 on the PZ class.
		switch (direction) {
			case "n": 
			case "ne":
				return 650;
			case "e": 
			case "se":
				return 648;
			case "s": 
			case "sw":
				return 651;
			case "w": 
			case "nw":
				return 649;                      
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	// Every sideslab variant inherits this and drops the PX id, 648.
	return StandardItems.BlockStack(648, 1);    
}
}

//WEST
public class STDSandstone_Polished_Sideslab_NX : STDSandstone_Polished_Sideslab_PX {
public override ushort blockID {
	get {
		return 649;           
	}
}
/// <summary>
/// Null here keeps the inherited recipe from crafting this class's own id, 649.
/// </summary>
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// Only the world mesh differs by direction; SingleVoxelDraw comes from the PX class.
	BaseMeshing.SideHalfBlock_NX(chunk,x,y,z, UVSet);
}
}

//NORTH
public class STDSandstone_Polished_Sideslab_PZ : STDSandstone_Polished_Sideslab_PX {
public override ushort blockID {
	get { 
		return 650;           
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


public class STDSandstone_Polished_Sideslab_NZ : STDSandstone_Polished_Sideslab_PX {
public override ushort blockID {
	get {
		return 651;           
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
public class STDSandstone_Polished_Slab_PY : STDSandstone_Polished {
public override ushort blockID {
	// The top slab's id is read from StandardItems.sandSlabPieces, not written as a literal like
	// the other shapes.
	get {
		return StandardItems.sandSlabPieces;           
	}
}
public override string blockName {
	get {
		return "Polished Sandstone Slab";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Three polished blocks across row c give three slabs of blockID, which on this class is
	// StandardItems.sandSlabPieces.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Polished_Slab",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 0, 
				b2 = 0, 
				b3 = 0,

				c1 = StandardItems.smoothSandstone, 
				c2 = StandardItems.smoothSandstone, 
				c3 = StandardItems.smoothSandstone,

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
	BaseMeshing.HalfBlock_Upper(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
}
//DATA COMPARISON/SPECIAL CHANGES based on surroundings use
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		// Chooses by height only. When height is strictly above yPos, this class returns its
		// blockID, StandardItems.sandSlabPieces; otherwise it returns 646. For example, height 7.4
		// with yPos 7 takes the first branch, and equal values give 646.
		if (height > yPos) {
			return blockID;
		} else {
			return 646;
		}   
	}
//COLLECTION
public override Item CollectResult() {
	// Breaking either slab class gives back one 646.
	return StandardItems.BlockStack(646, 1);    
}
}


//BOTTOM
public class STDSandstone_Polished_Slab_NY : STDSandstone_Polished_Slab_PY {
public override ushort blockID {
	get {
		return 646;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// The bottom slab swaps both the world mesh and the single-voxel mesh for their lower-half
	// forms.
	BaseMeshing.HalfBlock_Lower(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
}
}



public class STDSandstone_Polished_Stairs_PX : STDSandstone_Polished {
public override ushort blockID {
	get {
		return 643;
	}
}
public override string blockName {
	get {
		return "Polished Sandstone Stairs";
	}
}
public override bool solid {
	get {
		return false;
	}
}


//RECIPIE
public override Recipe[] recipes {
	// Three polished blocks in a small step, b1 above c1 and c2, give a single PX stair.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Polished_Stairs",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = StandardItems.smoothSandstone, 
				b2 = 0, 
				b3 = 0,

				c1 = StandardItems.smoothSandstone, 
				c2 = StandardItems.smoothSandstone, 
				c3 = 0,

					result = StandardItems.BlockStack(blockID, 1)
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
		// n or ne gives 647, e or se gives 643, s or sw gives 652, and w or nw gives 644. These
		// are the ids the four stair classes declare below. Any other value returns the calling
		// class's blockID.
		switch (direction) {
			case "n": 
			case "ne":
				return 647;
			case "e": 
			case "se":
				return 643;
			case "s": 
			case "sw":
				return 652;
			case "w": 
			case "nw":
				return 644;                       
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	return StandardItems.BlockStack(blockID, 1);    
}
}

//WEST
public class STDSandstone_Polished_Stairs_NX : STDSandstone_Polished_Stairs_PX {
public override ushort blockID {
	get {
		return 644;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// Only Draw changes with direction; all stair variants share the single-voxel stair mesh.
	BaseMeshing.StairBlock_NX(chunk,x,y,z, UVSet);
}
}

//NORTH
public class STDSandstone_Polished_Stairs_PZ : STDSandstone_Polished_Stairs_PX {
public override ushort blockID {
	get {
		return 647;           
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


public class STDSandstone_Polished_Stairs_NZ : STDSandstone_Polished_Stairs_PX {
public override ushort blockID {
	get {
		return 652;           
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
public class STDSandstone_Polished_Wall_X : STDSandstone_Polished {
public override ushort blockID {
	get {
		return 632;           
	}
}
public override string blockName {
	get {
		return "Polished Sandstone Wall";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Six polished blocks filling rows b and c give three X walls.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Polished_Wall",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = StandardItems.smoothSandstone, 
				b2 = StandardItems.smoothSandstone, 
				b3 = StandardItems.smoothSandstone,

					c1 = StandardItems.smoothSandstone, 
					c2 = StandardItems.smoothSandstone, 
					c3 = StandardItems.smoothSandstone,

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
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		// The e, se, w and nw cases give the Z wall 633, and the default returns blockID: 632 on
		// the X wall, and 633 on the Z wall, which inherits this method.
		switch (direction) {
			case "e": 
			case "se":
				return 633;
			case "w": 
			case "nw":
				return 633;                       
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	return StandardItems.BlockStack(blockID, 1);    
}
}

public class STDSandstone_Polished_Wall_Z : STDSandstone_Polished_Wall_X {
public override ushort blockID {
	get {
		return 633;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// The Z wall passes its own id, 633, to the Z mesher, while recipes and the direction check
	// come from the X wall.
	BaseMeshing.Wall_Z(chunk,x,y,z, UVSet , blockID);
}
}
