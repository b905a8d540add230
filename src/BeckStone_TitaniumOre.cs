/// <summary>
/// Titanium ore block, ID 698, with stone type and sound, dig time 9 and one atlas tile at (9, 10)
/// on every face. It sets no recipe or dig result of its own.
/// </summary>
public class BeckStone_TitaniumOre : BlockData {

	public override ushort blockID{
		get{
			return 698;
		}
	}
	public override string blockName{
		get{
			return "Titanium Ore";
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
			return 9.0f;
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 9,  PX_Y = 10,
				NX_X = 9,  NX_Y = 10,
				PY_X = 9,  PY_Y = 10,
				NY_X = 9,  NY_Y = 10,
				PZ_X = 9,  PZ_Y = 10,
				NZ_X = 9,  NZ_Y = 10
			};
		}
	}
}
