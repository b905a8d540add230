/// <summary>
/// Full Beck Stone block, ID 50. Its stone type, sound, dig time 7 and single atlas tile (0, 2) on
/// all six faces are inherited by the Beck Stone pillar, slab, stair, sideslab and wall blocks.
/// Digging it returns block 51, not itself, and its one Output maps inputCase 51 at reqlevel 2 to
/// block 50.
/// </summary>
public class BeckStone : BlockData {

	public override ushort blockID{
		get{
			return 50;
		}
	}
	public override string blockName{
		get{
			return "Beck Stone";
		}
	}
	public override BlockType blockType{
		get{
			return BlockType.stone;
		}
	}
	public override SoundType soundType{
		get{
			return SoundType.stone;
		}
	}
	public override float digTime{
		get{
			return 7.0f;
		}
	}
	public override Output[] outputs{
		get{
			return new Output[]{
				new Output(){
					name      = "BeckStone",
					inputCase = 51,
					reqlevel  = 2,
					result    = StandardItems.BlockStack(50, 1)
				}
			};
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 0,  PX_Y = 2,
				NX_X = 0,  NX_Y = 2,
				PY_X = 0,  PY_Y = 2,
				NY_X = 0,  NY_Y = 2,
				PZ_X = 0,  PZ_Y = 2,
				NZ_X = 0,  NZ_Y = 2
			};
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(51, 1);
	}
}
