/*
 * Describes the Rhodolite Torch: its one Result makes four torches from input 20071 at reqlevel
 * 12, and InteractOnHit places block 901 where the hit lands.
 */
using UnityEngine;

public class RhodoliteTorch : ApparatusData
{
    public override ushort itemID => 20088;
    public override string name => "Rhodolite Torch";
    public override Item item => StandardItems.RhodoliteTorch( 0 );
    public override Result[] results => new Result[]
    {
        new Result(){ name = "RhodoliteTorch", inputCase = 20071, reqlevel = 12, output = StandardItems.RhodoliteTorch( 4 ) },
    };

    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        // The casts truncate toward zero, so a z of -0.4 is checked as 0. A refused spot still
        // returns true, with no edit and no UseItem.
        if ( !InteractionValues.CanPlaceIn( (int)placePos.x, (int)placePos.y, (int)placePos.z ) ) return true;

        // place the torch
        World.instance.LocalEditBlock( (int)placePos.x, (int)placePos.y, (int)placePos.z, 901 );
        HotbarCore.instance.UseItem();
        return true;
    }
}
