/// <summary>
/// Answers per-block-id questions by looking each id up in BlockIndex and reading its solid,
/// erodable or flamable flag; transparency is simply the opposite of solid.
/// </summary>
public static class Helix
{
    /// <summary>
    /// Any id listed here makes IdKillsGrass return false whatever its solidity.
    /// </summary>
    static ushort[] grassKillingIds = new ushort[]{6};

    public static bool IdIsTransparent(ushort blockId){
        return !BlockIndex.Get(blockId).solid;
    }

    public static bool IdIsSolid(ushort blockId){
        return BlockIndex.Get(blockId).solid;
    }

    public static bool IdIsErodable(ushort blockId){
        return BlockIndex.Get(blockId).erodable;
    }

    public static bool IdIsFlamable(ushort blockId){
        return BlockIndex.Get(blockId).flamable;
    }

    public static bool IdKillsGrass(ushort blockId){
        // IndexOf gives -1 for an absent id, so id 6 returns false before any BlockIndex lookup,
        // while other non-solid ids return true.
        if(System.Array.IndexOf(grassKillingIds, blockId) > -1){
            return false;
        }
        else{
            return !BlockIndex.Get(blockId).solid;
        }
    }
}
