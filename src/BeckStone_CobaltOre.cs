/// <summary>
/// Cobalt ore block, ID 696, with stone type and sound, dig time 8 and one atlas tile at (9, 7) on
/// every face. It sets no recipe or dig result of its own.
/// </summary>
public class BeckStone_CobaltOre : BlockData {

	public override ushort blockID{
		get{
			return 696;
		}
	}
	public override string blockName{
		get{
			return "Cobalt Ore";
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
			return 8.0f;
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 9,  PX_Y = 7,
				NX_X = 9,  NX_Y = 7,
				PY_X = 9,  PY_Y = 7,
				NY_X = 9,  NY_Y = 7,
				PZ_X = 9,  PZ_Y = 7,
				NZ_X = 9,  NZ_Y = 7
			};
		}
	}
}
