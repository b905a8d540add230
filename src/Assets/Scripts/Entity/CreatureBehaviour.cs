using UnityEngine;

// On a creature object (tag CREATURE): the server's id of the creature, for damage (50) and interaction (52).
public class CreatureBehaviour : MonoBehaviour
{
    public ulong creatureID;
}
