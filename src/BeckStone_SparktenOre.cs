/// <summary>
/// Sparkten ore block, ID 695, with stone type and sound, dig time 7.5 and atlas tile (9, 9) on
/// every face. Digging it gives one StandardItems.Sparkten item rather than a block stack, unlike
/// the cobalt, mythril and titanium ores, which set no dig result.
/// </summary>
public class BeckStone_SparktenOre : BlockData {

	public override ushort blockID{
		get{
			return 695;
		}
	}
	public override string blockName{
		get{
			return "Sparkten Ore";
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
			return 7.5f;
		}
	}
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 9,  PX_Y = 9,
				NX_X = 9,  NX_Y = 9,
				PY_X = 9,  PY_Y = 9,
				NY_X = 9,  NY_Y = 9,
				PZ_X = 9,  PZ_Y = 9,
				NZ_X = 9,  NZ_Y = 9
			};
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.Sparkten(1);
	}
}
