/// <summary>
/// Titanium storage block, ID 778, with stone type and sound, dig time 9 and atlas tile (6, 11) on
/// every face. Its only recipe takes item 20067 in all nine grid slots and yields one block, and it
/// sets no dig result of its own.
/// </summary>
public class TitaniumBlock : BlockData {

	public override ushort blockID{
		get{
			return 778;
		}
	}
	public override string blockName{
		get{
			return "Titanium Block";
		}
	}
	public override BlockType blockType{ get { return BlockType.stone; } }
	public override SoundType soundType{ get { return SoundType.stone; } }
	public override float digTime{ get { return 9f; } }
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "TitaniumBlock",
					a1 = 20067   ,a2 = 20067  ,a3 = 20067 ,
					b1 = 20067   ,b2 = 20067  ,b3 = 20067 ,
					c1 = 20067   ,c2 = 20067  ,c3 = 20067,
					result = StandardItems.BlockStack(778, 1)
				}
			};
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 6,  PX_Y = 11,
				NX_X = 6,  NX_Y = 11,
				PY_X = 6,  PY_Y = 11,
				NY_X = 6,  NY_Y = 11,
				PZ_X = 6,  PZ_Y = 11,
				NZ_X = 6,  NZ_Y = 11
			};
		}
	}
}
