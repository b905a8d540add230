using System.Collections.Generic;
using MigblockClient.Helix.FloatingOrigin;
using UnityEngine;

// The crack overlays of other players: one per player id; a step below 0 hides it
public class OtherBreakEffect : MonoBehaviour
{
    public static OtherBreakEffect instance;

    public GameObject effectPrefab; // holds a BreakEffect
    public Dictionary<int, BreakEffect> effects = new Dictionary<int, BreakEffect>();

    private void Awake()
    {
        instance = this;
    }

    public void SetFrame(int id, Valvaria3 pos, int step)
    {
        BreakEffect effect;
        if (!effects.TryGetValue(id, out effect))
        {
            effect = Instantiate(effectPrefab).GetComponent<BreakEffect>();
            effects.Add(id, effect);
        }
        effect.SetPos(new Vector3(pos.x + FO.WX, pos.y + FO.WY, pos.z + FO.WZ));
        effect.frame = step;
        if (step < 0) { effect.Hide(); } else { effect.Show(); }
    }
}
