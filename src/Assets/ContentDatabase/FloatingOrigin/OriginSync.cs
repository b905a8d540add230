using MigblockClient.Helix.FloatingOrigin;
using UnityEngine;

// Shifts the floating origin and moves what lives in Unity space with it (entities follow FO through EntityOriginSync)
public class OriginSync : MonoBehaviour
{
    public static OriginSync instance;

    private void Awake()
    {
        instance = this;
    }

    public void Recenter(Vector3 offset)
    {
        FO.ApplyOffset(offset);
        PlayerRef.transform.position += offset;
        World.instance.PlaceChunks();
    }
}
