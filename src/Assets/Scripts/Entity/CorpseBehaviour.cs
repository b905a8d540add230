using UnityEngine;

// On the corpse prefab (tag CORPSE): a right click asks the server for the corpse's contents (20 -> 21).
public class CorpseBehaviour : MonoBehaviour
{
    public Corpse corpseData;

    public void Open()
    {
        GlobalRuntimeValues.currentCorpseKey = corpseData.key;
        NetworkMessenger.GetCorpse(corpseData.key);
    }
}
