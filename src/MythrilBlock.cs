/// <summary>
/// Mythril storage block, ID 776, with stone type and sound, dig time 8.5 and atlas tile (5, 11) on
/// every face. Its only recipe takes item 20065 in all nine grid slots and yields one block, and it
/// sets no dig result of its own.
/// </summary>
public class MythrilBlock : BlockData {

	public override ushort blockID{
		get{
			return 776;
		}
	}
	public override string blockName{
		get{
			return "Mythril Block";
		}
	}
	public override BlockType blockType{ get { return BlockType.stone; } }
	public override SoundType soundType{ get { return SoundType.stone; } }
	public override float digTime{ get { return 8.5f; } }
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "MythrilBlock",
					a1 = 20065   ,a2 = 20065  ,a3 = 20065 ,
					b1 = 20065   ,b2 = 20065  ,b3 = 20065 ,
					c1 = 20065   ,c2 = 20065  ,c3 = 20065,
					result = StandardItems.BlockStack(776, 1)
				}
			};
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 5,  PX_Y = 11,
				NX_X = 5,  NX_Y = 11,
				PY_X = 5,  PY_Y = 11,
				NY_X = 5,  NY_Y = 11,
				PZ_X = 5,  PZ_Y = 11,
				NZ_X = 5,  NZ_Y = 11
			};
		}
	}
}
