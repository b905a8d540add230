//The rock BeckStone breaks into (BeckStone collects as 51 and the forge turns 51 back into BeckStone);
//the BeckRock slabs, stairs, walls and sideslabs derive from it.
public class BeckRock : BlockData {

	public override ushort blockID{
		get{
			return 51;
		}
	}
	public override string blockName{
		get{
			return "Beck Rock";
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
	public override MeshUVSet UVSet{
		get{
			return new MeshUVSet(){
				PX_X = 0,  PX_Y = 3,
				NX_X = 0,  NX_Y = 3,
				PY_X = 0,  PY_Y = 3,
				NY_X = 0,  NY_Y = 3,
				PZ_X = 0,  PZ_Y = 3,
				NZ_X = 0,  NZ_Y = 3
			};
		}
	}
}
