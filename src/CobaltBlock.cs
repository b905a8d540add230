/// <summary>
/// Cobalt storage block, ID 775, with stone type and sound, dig time 8 and atlas tile (4, 11) on
/// every face. Its only recipe takes item 20064 in all nine grid slots and yields one block, and it
/// sets no dig result of its own.
/// </summary>
public class CobaltBlock : BlockData {

	public override ushort blockID{
		get{
			return 775;
		}
	}
	public override string blockName{
		get{
			return "Cobalt Block";
		}
	}
	public override BlockType blockType{ get { return BlockType.stone; } }
	public override SoundType soundType{ get { return SoundType.stone; } }
	public override float digTime{ get { return 8.0f; } }
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "CobaltBlock",
					a1 = 20064   ,a2 = 20064  ,a3 = 20064 ,
					b1 = 20064   ,b2 = 20064  ,b3 = 20064 ,
					c1 = 20064   ,c2 = 20064  ,c3 = 20064,
					result = StandardItems.BlockStack(775, 1)
				}
			};
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 4,  PX_Y = 11,
				NX_X = 4,  NX_Y = 11,
				PY_X = 4,  PY_Y = 11,
				NY_X = 4,  NY_Y = 11,
				PZ_X = 4,  PZ_Y = 11,
				NZ_X = 4,  NZ_Y = 11
			};
		}
	}
}
