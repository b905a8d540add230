/*
 * Builds the engraved sandstone set: the full block (667), made from smooth sandstone, and its
 * pillar, sideslab, slab, stair and wall shapes in ids 668 to 680. Every shape derives from the
 * full block and takes its stone type, sound, dig time and UV set from it. In each orientation
 * family, only the first class carries a recipe, a drop and HeightDirectionCheck. Its siblings
 * swap blockID and the Draw call and return null recipes. HeightDirectionCheck turns a direction
 * string or a height comparison into the id of the variant to place.
 */
using UnityEngine;

public class STDSandstone_Gliphs : BlockData {
public override ushort blockID {
	get {
		return 667;           
	}
}
public override string blockName {
	get {
		return "Engraved Sandstone";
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
	// No class in this file overrides the dig time, so the full block and every shape take 4.
	get {
		return 4 ;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Four smooth sandstone, a 2 by 2 square in columns 1 and 2 of rows b and c, give four
	// engraved blocks.
	get {
		return new Recipe[]
			{
				new Recipe {
					name = "STDSandstone_Gliphs",

					a1 = 0, 
					a2 = 0, 
					a3 = 0,

					b1 = StandardItems.smoothSandstone,
					b2 = StandardItems.smoothSandstone,
					b3 = 0,

					c1 = StandardItems.smoothSandstone,
					c2 = StandardItems.smoothSandstone,
					c3 = 0,

					result = StandardItems.BlockStack(blockID, 4)
				}
			};
		}
	}

/// <summary>
/// The same X and Y pair (0, 10) is used on all six faces, and all engraved shapes inherit it
/// unchanged.
/// </summary>
public override MeshUVSet UVSet {
	get {
		return new MeshUVSet {
		PX_X = 0, 
		PX_Y = 10 ,

		NX_X = 0, 
		NX_Y = 10 ,

		PY_X = 0, 
		PY_Y = 10 , 

		NY_X = 0, 
		NY_Y = 10 ,

		PZ_X = 0, 
		PZ_Y = 10 ,

		NZ_X = 0, 
		NZ_Y = 10 
		};
	}
}
}

//PILLAR
public class STDSandstone_Gliphs_Pillar : STDSandstone_Gliphs {
public override ushort blockID {
	get {
		return 674;           
	}
}
public override string blockName {
	get {
		return "Engraved Sandstone Pillar";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Two engraved blocks stacked in column 2 give one pillar.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Gliphs_Pillar",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 0, 
				b2 = 667, 
				b3 = 0,

					c1 = 0, 
					c2 = 667, 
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
	// The pillar has no directional variants, so nothing overrides HeightDirectionCheck here and
	// the drop below is just its own id, 674.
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
public class STDSandstone_Gliphs_Sideslab_PX : STDSandstone_Gliphs {
public override ushort blockID {
	get {
		return 677;
	}
}
public override string blockName {
	get {
		return "Engraved Sandstone Sideslab";
	}
}
public override bool solid {
	get {
		return false;
	}
}
//RECIPIE
public override Recipe[] recipes {
	// Three engraved blocks down column 1 give three PX sideslabs. Because the NX, PZ and NZ
	// classes null their recipes, only the PX id is ever crafted.
	get {
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Gliphs_Sideslab",

				a1 = 667, 
				a2 = 0, 
				a3 = 0,

				b1 = 667, 
				b2 = 0, 
				b3 = 0,

					c1 = 667, 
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
		// North and northeast give 679 (PZ), east and southeast 677 (PX), south and southwest 680
		// (NZ), and west and northwest 678 (NX). Unmatched strings, null included, return the
		// virtual blockID, for example 680 when called on the NZ class.
		switch (direction) {
			case "n": 
			case "ne":
				return 679;
			case "e": 
			case "se":
				return 677;
			case "s": 
			case "sw":
				return 680;
			case "w": 
			case "nw":
				return 678;                      
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	// All sideslab variants inherit this and drop the PX id, 677.
	return StandardItems.BlockStack(677, 1);    
}
}

//WEST
public class STDSandstone_Gliphs_Sideslab_NX : STDSandstone_Gliphs_Sideslab_PX {
public override ushort blockID {
	get {
		return 678;           
	}
}
/// <summary>
/// Returning null stops the inherited recipe from running with this class's blockID, which would
/// otherwise craft 678 directly.
/// </summary>
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// The orientation shows only in the world mesh; the single-voxel mesh comes from the PX class
	// for all four variants.
	BaseMeshing.SideHalfBlock_NX(chunk,x,y,z, UVSet);
}
}

//NORTH
public class STDSandstone_Gliphs_Sideslab_PZ : STDSandstone_Gliphs_Sideslab_PX {
public override ushort blockID {
	get { 
		return 679;           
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


public class STDSandstone_Gliphs_Sideslab_NZ : STDSandstone_Gliphs_Sideslab_PX {
public override ushort blockID {
	get {
		return 680;           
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
public class STDSandstone_Gliphs_Slab_PY : STDSandstone_Gliphs {
public override ushort blockID {
	get {
		return 668;
	}
}
public override string blockName {
	get {
		return "Engraved Sandstone Slab";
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
		// Three engraved blocks across row c give three slabs. The result is written as the
		// literal bottom-slab id 669 rather than through blockID, so it stays 669 on both slab
		// classes.
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Gliphs_Slab",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 0, 
				b2 = 0, 
				b3 = 0,

				c1 = 667, 
				c2 = 667, 
				c3 = 667,

					result = StandardItems.BlockStack(669, 3)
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
		// Decides only by comparing the two floats: height greater than yPos gives the top slab
		// 668, otherwise the bottom slab 669. For example, height 2.9 against yPos 2 gives 668,
		// and 2 against 2 gives 669.
		if (height > yPos) {
			return 668;
		} else {
			return 669;
		}   
	}
//COLLECTION
public override Item CollectResult() {
	// Both slab classes drop the bottom slab, 669, matching the recipe output.
	return StandardItems.BlockStack(669, 1);    
}
}




//BOTTOM
public class STDSandstone_Gliphs_Slab_NY : STDSandstone_Gliphs_Slab_PY {
public override ushort blockID {
	get {
		return 669;           
	}
}
public override Recipe[] recipes {
	get {
		return null;
	}
}
//DRAWING AND UVS
public override void Draw (Chunk chunk, int x,int y,int z) {
	// The bottom slab changes both meshes, world and single voxel, unlike the sideslab and stair
	// siblings, which change only Draw.
	BaseMeshing.HalfBlock_Lower(chunk,x,y,z, UVSet);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
}
}



public class STDSandstone_Gliphs_Stairs_PX : STDSandstone_Gliphs {
public override ushort blockID {
	get {
		return 670;
	}
}
public override string blockName {
	get {
		return "Engraved Sandstone Stairs";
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
		// Six engraved blocks in a step, one, two and three per row from column 1, give three PX
		// stairs.
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Gliphs_Stairs",

				a1 = 667, 
				a2 = 0, 
				a3 = 0,

				b1 = 667, 
				b2 = 667, 
				b3 = 0,

					c1 = 667, 
					c2 = 667, 
					c3 = 667,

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
		// Stair ids follow the sideslab pattern: n or ne gives 672, e or se 670, s or sw 673, w or
		// nw 671, and any other value the calling variant's own blockID.
		switch (direction) {
			case "n": 
			case "ne":
				return 672;
			case "e": 
			case "se":
				return 670;
			case "s": 
			case "sw":
				return 673;
			case "w": 
			case "nw":
				return 671;                       
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	// Every stair variant gives back the PX stair, 670.
	return StandardItems.BlockStack(670, 1);    
}
}

//WEST
public class STDSandstone_Gliphs_Stairs_NX : STDSandstone_Gliphs_Stairs_PX {
public override ushort blockID {
	get {
		return 671;           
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
public class STDSandstone_Gliphs_Stairs_PZ : STDSandstone_Gliphs_Stairs_PX {
public override ushort blockID {
	get {
		return 672;           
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


public class STDSandstone_Gliphs_Stairs_NZ : STDSandstone_Gliphs_Stairs_PX {
public override ushort blockID {
	get {
		return 673;           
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
public class STDSandstone_Gliphs_Wall_X : STDSandstone_Gliphs {
public override ushort blockID {
	get {
		return 675;           
	}
}
public override string blockName {
	get {
		return "Engraved Sandstone Wall";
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
		// Rows b and c filled with engraved blocks give three X walls.
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Gliphs_Wall",

				a1 = 0, 
				a2 = 0, 
				a3 = 0,

				b1 = 667, 
				b2 = 667, 
				b3 = 667,

					c1 = 667, 
					c2 = 667, 
					c3 = 667,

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
	// The mesher receives blockID along with the UV set. Through the virtual property it is 675
	// here, and the Z wall passes 676 from its own Draw.
	BaseMeshing.Wall_X(chunk,x,y,z, UVSet , blockID);
}
//SINGLE VOXEL
public override void SingleVoxelDraw (Mesh mesh) {
	SVBaseMeshing.Wall(mesh, UVSet);
}
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		// Both the e/se and the w/nw pairs give the Z wall 676. Any other direction returns
		// blockID, which is 675 on the X wall and 676 on the inheriting Z wall, so the Z wall
		// always answers 676.
		switch (direction) {
			case "e": 
			case "se":
				return 676;
			case "w": 
			case "nw":
				return 676;                       
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	// Both wall variants drop the X wall, 675.
	return StandardItems.BlockStack(675, 1);    
}
}

public class STDSandstone_Gliphs_Wall_Z : STDSandstone_Gliphs_Wall_X {
public override ushort blockID {
	get {
		return 676;           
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
