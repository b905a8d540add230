/*
 * Describes the Amythest Torch: its one Result makes four torches from input 20069 at reqlevel 11,
 * and InteractOnHit places block 900 where the hit lands.
 */
using UnityEngine;

public class AmythestTorch : ApparatusData
{
    public override ushort itemID => 20087;
    public override string name => "Amythest Torch";
    public override Item item => StandardItems.AmythestTorch( 0 );
    public override Result[] results => new Result[]
    {
        new Result(){ name = "AmythestTorch", inputCase = 20069, reqlevel = 11, output = StandardItems.AmythestTorch( 4 ) },
    };

    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        // The casts truncate toward zero, so an x of -2.7 is checked as -2. A refused spot still
        // returns true, with no edit and no UseItem.
        if ( !InteractionValues.CanPlaceIn( (int)placePos.x, (int)placePos.y, (int)placePos.z ) ) return true;

        // place the torch
        World.instance.LocalEditBlock( (int)placePos.x, (int)placePos.y, (int)placePos.z, 900 );
        HotbarCore.instance.UseItem();
        return true;
    }
}
