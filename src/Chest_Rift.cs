/// <summary>
/// Rift chest block, ID 858, with eight of block 51 around item 20033 crafting four. Interacting
/// builds the key x + "_R_" + z (x 12, z -4 gives "12_R_-4"), stores it in
/// GlobalRuntimeValues.obscureChestKey and requests the chest by that key, returning true. Because
/// y is not part of the key, chests at one x and z share it.
/// </summary>
public class Chest_Rift : BlockData {

	public override ushort blockID{
		get{
			return 858;
		}
	}
	public override string blockName{
		get{
			return "Rift Chest";
		}
	}
	public override BlockType blockType{ get { return BlockType.stone; } }
	public override SoundType soundType{ get { return SoundType.stone; } }
	public override float digTime{ get { return 6f; } }
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "Rift_Chest",
					a1 = 51    ,a2 = 51   ,a3 = 51 ,
					b1 = 51    ,b2 = 20033,b3 = 51 ,
					c1 = 51    ,c2 = 51   ,c3 = 51,
					result = StandardItems.BlockStack(858, 4)
				}
			};
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 6, PX_Y = 16,
				NX_X = 6, NX_Y = 16,
				PY_X = 5, PY_Y = 16,
				NY_X = 5, NY_Y = 16,
				PZ_X = 6, PZ_Y = 16,
				NZ_X = 6, NZ_Y = 16
			};
		}
	}
	public override bool Interactable(int x, int y, int z, ushort blockID){
		GlobalRuntimeValues.obscureChestKey = x + "_R_" + z;
		NetworkMessenger.GetChest(GlobalRuntimeValues.obscureChestKey);
		return true;
	}
}
