/// <summary>
/// Mythril ore block, ID 697, with stone type and sound, dig time 8.5 and one atlas tile at (9, 8)
/// on every face. It sets no recipe or dig result of its own.
/// </summary>
public class BeckStone_MythrilOre : BlockData {

	public override ushort blockID{
		get{
			return 697;
		}
	}
	public override string blockName{
		get{
			return "Mythril Ore";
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
			return 8.5f;
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 9,  PX_Y = 8,
				NX_X = 9,  NX_Y = 8,
				PY_X = 9,  PY_Y = 8,
				NY_X = 9,  NY_Y = 8,
				PZ_X = 9,  PZ_Y = 8,
				NZ_X = 9,  NZ_Y = 8
			};
		}
	}
}
