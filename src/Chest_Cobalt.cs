/// <summary>
/// Cobalt chest block, ID 860, crafted one at a time from item 20064 in the eight outer slots with
/// 0 in the centre. Interacting stores the block's coordinates in the shared
/// GlobalRuntimeValues.currentChestLoc, then asks NetworkMessenger for that chest, and returns
/// true. The sides use atlas column 6 and the top and bottom use column 5, all on row 17.
/// </summary>
public class Chest_Cobalt : BlockData {

	public override ushort blockID{
		get{
			return 860;
		}
	}
	public override string blockName{
		get{
			return "Cobalt Chest";
		}
	}
	public override BlockType blockType{ get { return BlockType.stone; } }
	public override SoundType soundType{ get { return SoundType.stone; } }
	public override float digTime{ get { return 8f; } }
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "Cobalt_Chest",
					a1 = 20064   ,a2 = 20064  ,a3 = 20064 ,
					b1 = 20064   ,b2 = 0      ,b3 = 20064 ,
					c1 = 20064   ,c2 = 20064  ,c3 = 20064,
					result = StandardItems.BlockStack(860, 1)
				}
			};
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 6, PX_Y = 17,
				NX_X = 6, NX_Y = 17,
				PY_X = 5, PY_Y = 17,
				NY_X = 5, NY_Y = 17,
				PZ_X = 6, PZ_Y = 17,
				NZ_X = 6, NZ_Y = 17
			};
		}
	}
	public override bool Interactable(int x, int y, int z, ushort blockID){
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
