/*
 * Defines the sandstone wall as two block types that differ only in id and world mesh. The X wall
 * (279) holds the recipe, the drop and HeightDirectionCheck. The Z wall (280) inherits all of them
 * and replaces only the Draw call and the recipe list. Placement code can therefore hand out one
 * crafted item and use HeightDirectionCheck to choose which orientation id to store.
 */
using UnityEngine;

public class STDSandstone_Wall_X : STDSandstone {
public override ushort blockID {
	get {
		return 279;           
	}
}
public override string blockName {
	get {
		return "Sandstone Wall";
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
		return new Recipe[] {
			new Recipe {
				name = "STDSandstone_Wall",
				
				a1 = 0, 
				a2 = 0, 
				a3 = 0,
				
				b1 = StandardItems.sandstone, 
				b2 = StandardItems.sandstone, 
				b3 = StandardItems.sandstone,
					
				c1 = StandardItems.sandstone, 
				c2 = StandardItems.sandstone, 
				c3 = StandardItems.sandstone,
					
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
//DATA COMPARISON/SPECIAL CHANGES based on surroundings use
public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
		// East, southeast, west and northwest all give the Z wall, 280. Any other string, null
		// included, falls to default and returns the virtual blockID. That is 279 on the X wall,
		// and 280 when the inherited method runs on the Z wall.
		switch (direction) {
			case "e": 
			case "se":
				return 280;
			case "w": 
			case "nw":
				return 280;                       
		default:
			return blockID;
		}     
	}
//COLLECTION
public override Item CollectResult() {
	return StandardItems.BlockStack(279, 1);    
}
}






public class STDSandstone_Wall_Z : STDSandstone_Wall_X {
public override ushort blockID {
	get {
		return 280;           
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
