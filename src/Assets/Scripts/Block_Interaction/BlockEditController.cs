/*
 * Turns the player's pointer input into world actions each frame, using a ray cast from the screen
 * centre. Holding the left button starts a timed dig on the block that was hit. The dig is tracked
 * across frames in digPlace, digStartItem and digTimer, and is cancelled if the target, the held
 * item or the button changes. Hits on players, creatures, popups and floating items go to handlers
 * limited by cooldowns. The right button places the selected block beside the hit face, or passes
 * the click to item, creature, popup and block hooks. Scene positions become world block indices
 * by subtracting FO.WX, FO.WY and FO.WZ.
 */
using UnityEngine;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class BlockEditController : MonoBehaviour
{
    public float range;

    /// <summary>
    /// Cooldowns in seconds for attacks and right-click interactions. Update lowers them each frame
    /// while they are not negative, and the check methods refuse to act while they are above zero.
    /// </summary>
    private float attackTimer = 1.0f;
    private float interactTimer = 1.0f;

    /// <summary>
    /// Delay before the held right button may act again. Each left click action and each right
    /// click action sets it to 0.32 s.
    /// </summary>
    private float interactionDelay;

    /// <summary>
    /// digTemp holds the full dig duration and digTimer the time left, so digTimer / digTemp runs
    /// from 1 to 0 for the break animation. A digTimer above zero means a dig is in progress.
    /// </summary>
    private float digTemp = 0;
    private float digTimer = 0;

	private Vector3 digPlace;
    private Item digStartItem;
	
	public BreakEffect breakEffect;

	/// <summary>
	/// Latches for detecting remote releases. True means the button was last seen pressed, so the
	/// next unpressed reading reports one release.
	/// </summary>
	private bool RRMLT = true;
	private bool RRMRT = true;

    private void Update()
	{
        // While the cursor is visible, local input is ignored entirely. Remote control bypasses
        // this check.
        if (Cursor.visible == true && !GlobalRuntimeValues.isRemoteControlled)
        {
            return;
        }
		
		if (digTimer > 0)
		{
			if (LeftRelease() == true)
			{
				digTimer = 0;
				breakEffect.Hide();
				return;
			}
            // The ray is cast again each frame. The dig is abandoned if the ray misses, lands on
            // an entity tag, or rounds to a different block cell than digPlace.
            if (Physics.Raycast(Camera.main.ScreenPointToRay(new Vector2(Screen.width / 2, Screen.height / 2)), out var digHit, range))
            {
                if (TagCheck(digHit.collider.tag) == true)
                {
                    digTimer = 0;
					breakEffect.Hide();
                    return;
                }
                // Stepping half a normal back from the hit point moves into the struck block, and
                // rounding gives its integer cell. Example: point (3.5, 2.2, 7.1) on a face with
                // normal (1, 0, 0) gives (3.0, 2.2, 7.1), which rounds to (3, 2, 7).
                Vector3 digPos = digHit.point - digHit.normal / 2;
                digPos.x = (float)System.Math.Round(digPos.x, System.MidpointRounding.AwayFromZero);
                digPos.y = (float)System.Math.Round(digPos.y, System.MidpointRounding.AwayFromZero);
                digPos.z = (float)System.Math.Round(digPos.z, System.MidpointRounding.AwayFromZero);
				if (digPos != digPlace)
				{
					digTimer = 0;
					breakEffect.Hide();
					return;
				}
            }
            else
            {
                digTimer = 0;
                breakEffect.Hide();
                return;
            }
            // Changing the hotbar selection during a dig cancels it, because the dig time was
            // computed for digStartItem.
            if (digStartItem != HotbarCore.instance.GetSelectedData())
            {
                digTimer = 0;
                breakEffect.Hide();
                return;
            }
            // The dig clock runs 1.64 times faster than real time, so a digTemp of 2 finishes
            // after about 1.22 seconds.
            digTimer -= Time.deltaTime * 1.64f;
			breakEffect.SetFrame(digTimer / digTemp);
			if (digTimer <= 0)
			{
                // The collection effect plays only when the tool can collect this block. The block
                // is removed either way.
                if(InteractionValues.ToolCanCollect(digStartItem, (int)digPlace.x - FloatingOrigin.FO.WX, (int)digPlace.y - FloatingOrigin.FO.WY, (int)digPlace.z - FloatingOrigin.FO.WZ))
                {
                    Item dropItem = InteractionValues.GetItemFromBlock((int)digPlace.x - FloatingOrigin.FO.WX, (int)digPlace.y - FloatingOrigin.FO.WY, (int)digPlace.z - FloatingOrigin.FO.WZ);
                    EffectManager.PlayCollectionEffect(new Vector3(digPlace.x - FloatingOrigin.FO.WX, digPlace.y - FloatingOrigin.FO.WY, digPlace.z - FloatingOrigin.FO.WZ), dropItem, PlayerRef.transform);
                }
                // Tool wear is half the block's base dig time, rounded. This must run before
                // LocalEditBlock, which sets the cell to 0 and would change the ID read here.
                HotbarCore.instance.DamageItem(Mathf.RoundToInt(InteractionValues.GetBlockDigTime(World.instance[(int)digPlace.x - FloatingOrigin.FO.WX, (int)digPlace.y - FloatingOrigin.FO.WY, (int)digPlace.z - FloatingOrigin.FO.WZ]) / 2));
                World.instance.LocalEditBlock((int)digPlace.x - FloatingOrigin.FO.WX, (int)digPlace.y - FloatingOrigin.FO.WY, (int)digPlace.z - FloatingOrigin.FO.WZ, 0);
                breakEffect.Hide();
				StatsCounter.instance.blocksDug++;
            }
		}
		else if (LeftClick() == true)
		{
			// Starting a left click action also holds back right-click actions for 0.32 s through
			// interactionDelay.
			NetworkMessenger.SwingHand();
            interactionDelay = 0.32f;

            // If the cell at the player's rounded position, half a unit up, holds a
            // non-transparent block, that block is cleared at once and the click does nothing
            // else.
            if (!Helix.IdIsTransparent(World.instance[Mathf.RoundToInt(transform.position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(transform.position.y + 0.5f) - FloatingOrigin.FO.WY, Mathf.RoundToInt(transform.position.z) - FloatingOrigin.FO.WZ]))
            {
                World.instance.LocalEditBlock(Mathf.RoundToInt(transform.position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(transform.position.y + 0.5f) - FloatingOrigin.FO.WY, Mathf.RoundToInt(transform.position.z) - FloatingOrigin.FO.WZ, 0);
                return;
            }
            else
            {
                if (Physics.Raycast(Camera.main.ScreenPointToRay(new Vector2(Screen.width / 2, Screen.height / 2)), out var digHit, range))
                {
                    // The entity handlers return true when they consume the click, including while
                    // their cooldown is running. A false result lets the hit fall through to the
                    // tag filter and to block digging.
                    if (digHit.collider.tag == "NET_PLAYER" && AttackCheck(digHit.collider.gameObject) == true)
                    {
                        return;
                    }
                    if (digHit.collider.tag == "CREATURE" && CreatureAttackCheck(digHit.collider.gameObject) == true)
                    {
                        return;
                    }
                    if (digHit.collider.tag == "POPUP" && PopupAttackCheck(digHit.collider.gameObject) == true)
                    {
                        return;
                    }
                    if (digHit.collider.tag == "FITEM" && FloatingItemClickCheck(digHit.collider.gameObject) == true)
                    {
                        return;
                    }
                    // Any remaining entity tag is not a block, so no dig starts.
                    if (TagCheck(digHit.collider.tag) == true)
                    {
                        return;
                    }
                    digPlace = digHit.point - digHit.normal / 2;
                    digPlace.x = (float)System.Math.Round(digPlace.x, System.MidpointRounding.AwayFromZero);
                    digPlace.y = (float)System.Math.Round(digPlace.y, System.MidpointRounding.AwayFromZero);
                    digPlace.z = (float)System.Math.Round(digPlace.z, System.MidpointRounding.AwayFromZero); ;

                    digStartItem = HotbarCore.instance.GetSelectedData();
                    digTemp = InteractionValues.GetDigTime(digStartItem, (int)digPlace.x - FloatingOrigin.FO.WX, (int)digPlace.y - FloatingOrigin.FO.WY, (int)digPlace.z - FloatingOrigin.FO.WZ);

                    // If the cell half a unit below the player holds block ID 6, the dig time
                    // doubles.
                    if (World.instance[Mathf.RoundToInt(transform.position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(transform.position.y - 0.5f) - FloatingOrigin.FO.WY, Mathf.RoundToInt(transform.position.z) - FloatingOrigin.FO.WZ] == 6)
                    {
                        digTemp *= 2.0f;
                    }
                    digTimer = digTemp;

                    breakEffect.SetPos(digPlace);
                    breakEffect.SetFrame(digTimer / digTemp);
                    breakEffect.Show();
                    digStartItem = HotbarCore.instance.GetSelectedData();
                }
            }
		}

		interactionDelay -= Time.deltaTime;
        // Releasing the right button clears the delay, so the next click acts at once.
        if (RightRelease() == true)
        {
            interactionDelay = 0;
        }
        // RightClick reports the held state, so holding the button repeats the action each time
        // interactionDelay drops below zero, about every 0.32 s.
        if (RightClick() == true && interactionDelay < 0)
		{
            #region right click alter here
            interactionDelay = 0.32f;
            // Items of type 0 may take over the right click entirely through their apparatus
            // handler.
            if(HotbarCore.instance.GetSelectedData().itemType == 0 && ItemReactor.ReactTest(HotbarCore.instance.GetSelectedData()) == true)
            {
                return;
            }

			if (Physics.Raycast(Camera.main.ScreenPointToRay(new Vector2(Screen.width / 2, Screen.height / 2)), out var interactHit, range))
			{
                if (interactHit.collider.tag == "CORPSE")
                {
                    interactHit.collider.GetComponent<CorpseBehaviour>().Open();
                    return;
                }
                if (interactHit.collider.tag == "CREATURE" && CreatureInteractCheck(interactHit.collider.gameObject) == true)
                {
                    return;
                }
                if (interactHit.collider.tag == "POPUP" && PopupInteractCheck(interactHit.collider.gameObject) == true)
                {
                    return;
                }
                if (interactHit.collider.tag == "FITEM" && FloatingItemClickCheck(interactHit.collider.gameObject) == true)
                {
                    return;
                }
                if (TagCheck(interactHit.collider.tag) == true)
                {
                    return;
                }
				Vector3 interactDigPos = interactHit.point - interactHit.normal / 2;
                interactDigPos.x = (float)System.Math.Round(interactDigPos.x, System.MidpointRounding.AwayFromZero);
				interactDigPos.y = (float)System.Math.Round(interactDigPos.y, System.MidpointRounding.AwayFromZero);
				interactDigPos.z = (float)System.Math.Round(interactDigPos.z, System.MidpointRounding.AwayFromZero);

                // An interactable block consumes the click before any item use or placement.
                if (InteractionValues.Interactable((int)interactDigPos.x - FloatingOrigin.FO.WX, (int)interactDigPos.y - FloatingOrigin.FO.WY, (int)interactDigPos.z - FloatingOrigin.FO.WZ, World.instance[(int)interactDigPos.x - FloatingOrigin.FO.WX, (int)interactDigPos.y - FloatingOrigin.FO.WY, (int)interactDigPos.z - FloatingOrigin.FO.WZ]) == true)
                {
                    return;
                }

                // Items of type 0 receive the struck cell and the adjacent cell on the hit face,
                // both in world indices. Placement below still goes ahead afterwards.
                if(HotbarCore.instance.GetSelectedData().itemType == 0)
                {
                    Vector3 missDigPos = interactHit.point + interactHit.normal / 2;
                    missDigPos.x = (float)System.Math.Round(missDigPos.x, System.MidpointRounding.AwayFromZero);
                    missDigPos.y = (float)System.Math.Round(missDigPos.y, System.MidpointRounding.AwayFromZero);
                    missDigPos.z = (float)System.Math.Round(missDigPos.z, System.MidpointRounding.AwayFromZero);
                    ItemInteractor.Interact(HotbarCore.instance.GetSelectedData(), new Vector3((int)interactDigPos.x - FloatingOrigin.FO.WX, (int)interactDigPos.y - FloatingOrigin.FO.WY, (int)interactDigPos.z - FloatingOrigin.FO.WZ), new Vector3((int)missDigPos.x - FloatingOrigin.FO.WX, (int)missDigPos.y - FloatingOrigin.FO.WY, (int)missDigPos.z - FloatingOrigin.FO.WZ));
                }

                // With left shift held, the block goes next to the struck cell in the facing
                // direction instead of against the hit face. For example, facing east adds 1 to x.
                if (Input.GetKey(KeyCode.LeftShift))
				{
					interactDigPos += InteractionValues.GetFacing(transform.eulerAngles.y);
				}
				else
				{
					interactDigPos = interactHit.point + interactHit.normal / 2;
					interactDigPos.x = (float)System.Math.Round(interactDigPos.x, System.MidpointRounding.AwayFromZero);
					interactDigPos.y = (float)System.Math.Round(interactDigPos.y, System.MidpointRounding.AwayFromZero);
					interactDigPos.z = (float)System.Math.Round(interactDigPos.z, System.MidpointRounding.AwayFromZero);
				}
				// Placing into the player's own foot or head cell is refused. This comparison uses
				// scene coordinates, before the origin offset is subtracted.
				if(interactDigPos ==	new Vector3(Mathf.RoundToInt(transform.position.x), Mathf.RoundToInt(transform.position.y - 0.5f),	Mathf.RoundToInt(transform.position.z))
					|| interactDigPos == new Vector3(Mathf.RoundToInt(transform.position.x), Mathf.RoundToInt(transform.position.y + 0.5f),	Mathf.RoundToInt(transform.position.z)))
				{
					return;
				}
				// CanPlaceIn checks the block that currently occupies the target cell.
				if(InteractionValues.CanPlaceIn((int)interactDigPos.x - FloatingOrigin.FO.WX, (int)interactDigPos.y - FloatingOrigin.FO.WY, (int)interactDigPos.z - FloatingOrigin.FO.WZ) == false)
				{
					return;
				}
                if(GlobalRuntimeValues.selectedBlockID == 0)
                {
                    return;
                }
                ushort placeBlockID = GlobalRuntimeValues.selectedBlockID;
                // The ID may be replaced by a variant chosen from the player's yaw and the hit
                // height.
                ushort heightBlockID = InteractionValues.AlterIdFromCheck(placeBlockID, transform.eulerAngles.y, interactHit.point.y);
                if (heightBlockID != placeBlockID)
                {
                    placeBlockID = heightBlockID;
                }
                World.instance.LocalEditBlock((int)interactDigPos.x - FloatingOrigin.FO.WX, (int)interactDigPos.y - FloatingOrigin.FO.WY, (int)interactDigPos.z - FloatingOrigin.FO.WZ, placeBlockID);
				
				HotbarCore.instance.UseItem();
				HandDisplay.instance.PlayAnimation();
				
				NetworkMessenger.SwingHand();
				
				StatsCounter.instance.blocksPlaced++;
            }
            else
            {
                // A right click whose ray hits nothing goes to the held item's miss handler.
                ItemMissreact.Interact(HotbarCore.instance.GetSelectedData());
            }
            #endregion
		}

        // The timers stop once they drop below zero, so they settle just under zero instead of
        // falling forever.
        if (attackTimer >= 0)
        {
            attackTimer -= Time.deltaTime;
        }

        if (interactTimer >= 0)
        {
            interactTimer -= Time.deltaTime;
        }
	}

    /// <summary>
    /// Returns true to stop the caller when it consumed the click, including during the cooldown.
    /// The cooldown restarts even when the object has no NetworkedPlayer; in that case the method
    /// sends no damage and returns false.
    /// </summary>
    public bool AttackCheck(GameObject attackee)
    {
        if(attackTimer > 0)
        {
            return true;
        }
        attackTimer = 0.64f;

        NetworkedPlayer netPlayerRef = attackee.GetComponent<NetworkedPlayer>();
        if(netPlayerRef == null)
        {
            return false;
        }
        NetworkMessenger.DamagePlayer(NetworkPlayerManager.instance.GetPlayerId(netPlayerRef.username), HotbarCore.instance.GetSelectedDamage());
        HotbarCore.instance.DamageItem();
        return true;
    }

    /// <summary>
    /// Always returns true. A 0.42 s cooldown limits how often the creature interaction message is
    /// sent.
    /// </summary>
    public bool CreatureInteractCheck(GameObject interactee)
    {
        if (interactTimer > 0)
        {
            return true;
        }
        interactTimer = 0.42f;

        NetworkMessenger.InteractCreature(interactee.GetComponent<CreatureBehaviour>().creatureID, GlobalRuntimeValues.LocalClientID);
        return true;
    }

    /// <summary>
    /// Shares the 0.64 s attackTimer with player and popup attacks. Damage uses the selected item's
    /// damage value, and the item wears.
    /// </summary>
    public bool CreatureAttackCheck(GameObject attackee)
    {
        if (attackTimer > 0)
        {
            return true;
        }
        attackTimer = 0.64f;

        NetworkMessenger.DamageCreature(attackee.GetComponent<CreatureBehaviour>().creatureID, HotbarCore.instance.GetSelectedDamage());
        HotbarCore.instance.DamageItem();
        return true;
    }

    /// <summary>
    /// Shares interactTimer with creature interaction, so the two cannot fire within 0.42 s of each
    /// other.
    /// </summary>
    public bool PopupInteractCheck(GameObject interactee)
    {
        if (interactTimer > 0)
        {
            return true;
        }
        interactTimer = 0.42f;

        interactee.GetComponent<PopupBehaviour>().OnClick();
        return true;
    }

    public bool PopupAttackCheck(GameObject attackee)
    {
        if (attackTimer > 0)
        {
            return true;
        }
        attackTimer = 0.64f;
        attackee.GetComponent<PopupBehaviour>().OnHit();
        HotbarCore.instance.DamageItem();
        return true;
    }

    /// <summary>
    /// Has no cooldown and always returns true, so a floating item that is hit is never dug
    /// through.
    /// </summary>
    public bool FloatingItemClickCheck(GameObject attackee)
    {
        attackee.GetComponent<FloatingItem>().OnClick();
        return true;
    }

	/// <summary>
	/// Tags of objects that are never treated as blocks for digging or placement.
	/// </summary>
	public static bool TagCheck(string tag)
	{
        return (tag == "POPUP" || tag == "Player" || tag == "ENTITY" || tag == "CORPSE" || tag == "CREATURE" || tag == "FITEM");
	}

	/// <summary>
	/// Reports the held state, not the moment of the press, so holding the button keeps starting
	/// digs. Right control works as an alternative.
	/// </summary>
	private bool LeftClick()
	{
		if (GlobalRuntimeValues.isRemoteControlled == false)
		{
			return (Input.GetMouseButton(0) || Input.GetKey(KeyCode.RightControl));
		}
		return RemoteRecv.MausL;
	}
	
	private bool RightClick()
	{
		if (GlobalRuntimeValues.isRemoteControlled == false)
		{
			return (Input.GetMouseButton(1) || Input.GetKey(KeyCode.RightShift));
		}
		return RemoteRecv.MausR;
	}
	
	/// <summary>
	/// In remote mode a release is taken from MausL turning false. The first unpressed reading
	/// after a pressed one returns true once, and RRMLT then stays false until MausL is seen
	/// pressed again. Because RRMLT starts true, the first unpressed reading ever also reports a
	/// release.
	/// </summary>
	private bool LeftRelease()
	{
		if (GlobalRuntimeValues.isRemoteControlled == true)
		{
			if (!RemoteRecv.MausL && RRMLT)
			{
				RRMLT = false;
				return true;
			}
			else if (RemoteRecv.MausL)
			{
				RRMLT = true;
			}
			return false;
		}
		return (Input.GetMouseButtonUp(0) || Input.GetKeyUp(KeyCode.RightControl));
	}

	private bool RightRelease()
	{
		if (GlobalRuntimeValues.isRemoteControlled == true)
		{
			if (!RemoteRecv.MausR && RRMRT)
			{
				RRMRT = false;
				return true;
			}
			else if (RemoteRecv.MausR)
			{
				RRMRT = true;
			}
			return false;
		}
		return (Input.GetMouseButtonUp(1) || Input.GetKeyUp(KeyCode.RightShift));
	}
}
