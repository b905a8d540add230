/// <summary>
/// Sparkten storage block, ID 777, with stone type and sound, dig time 7.5 and atlas tile (3, 11)
/// on every face. Its only recipe takes item 20066 in all nine grid slots and yields one block, and
/// it sets no dig result of its own.
/// </summary>
public class SparktenBlock : BlockData {

	public override ushort blockID{
		get{
			return 777;
		}
	}
	public override string blockName{
		get{
			return "Sparkten Block";
		}
	}
	public override BlockType blockType{ get { return BlockType.stone; } }
	public override SoundType soundType{ get { return SoundType.stone; } }
	public override float digTime{ get { return 7.5f; } }
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "SparktenBlock",
					a1 = 20066   ,a2 = 20066  ,a3 = 20066 ,
					b1 = 20066   ,b2 = 20066  ,b3 = 20066 ,
					c1 = 20066   ,c2 = 20066  ,c3 = 20066,
					result = StandardItems.BlockStack(777, 1)
				}
			};
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 3,  PX_Y = 11,
				NX_X = 3,  NX_Y = 11,
				PY_X = 3,  PY_Y = 11,
				NY_X = 3,  NY_Y = 11,
				PZ_X = 3,  PZ_Y = 11,
				NZ_X = 3,  NZ_Y = 11
			};
		}
	}
}
