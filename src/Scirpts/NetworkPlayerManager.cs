using System.Collections.Generic;
using UnityEngine;

public class NetworkPlayerManager : MonoBehaviour
{
    public static NetworkPlayerManager instance;

    public GameObject networkedPlayerPrefab;

    public Dictionary<int, NetworkedPlayer> networkedPlayers = new Dictionary<int, NetworkedPlayer>();

    private void Awake()
    {
        instance = this;
    }

    public void AddPlayer(int id, Vector3 pos, Quaternion rot, string username, CharacterDisplayData renderData)
    {
        if (id == GlobalRuntimeValues.LocalClientID)
        {
            return;
        }
        GameObject newPlayer = Instantiate(networkedPlayerPrefab, Vector3.zero, Quaternion.identity);
        networkedPlayers.Add(id, newPlayer.GetComponent<NetworkedPlayer>());
        networkedPlayers[id].GetComponent<CharacterRenderer>().Render(renderData);
        networkedPlayers[id].SetUsername(username);
        networkedPlayers[id].SetPosition(pos);
        networkedPlayers[id].SetRotation(rot);
    }
    public void RemovePlayer(int id)
    {
        if (id == GlobalRuntimeValues.LocalClientID)
        {
            return;
        }
        Destroy(networkedPlayers[id].gameObject);
        networkedPlayers.Remove(id);
    }
    public void UpdatePlayerPosition(int id, Vector3 pos, Quaternion rot)
    {
        if (id == GlobalRuntimeValues.LocalClientID)
        {
            return;
        }
        if (!networkedPlayers.ContainsKey(id)) { return; }
        networkedPlayers[id].SetPosition(pos);
        networkedPlayers[id].SetRotation(rot);
    }
    public string GetPlayerName(int id)
    {
        if (id == GlobalRuntimeValues.LocalClientID)
        {
            return "";
        }
        if (!networkedPlayers.ContainsKey(id)) { return ""; }
        return networkedPlayers[id].username;
    }
    public int GetPlayerId(string name)
    {
        foreach (int id in networkedPlayers.Keys)
        {
            if (networkedPlayers[id].username == name) { return id; }
        }
        return -1;
    }
    public void SetPlayerHandDisplay(int id, byte[] handData)
    {
        if (id == GlobalRuntimeValues.LocalClientID)
        {
            return;
        }
        if (!networkedPlayers.ContainsKey(id)) { return; }
        handData = CompressionUtility.GZipCompression.Decompress(handData);
        Item renderData = ItemDataSerializer.GetItemFromArray(handData);
        networkedPlayers[id].RenderHand(renderData);
    }
    public void SwingHand(int id)
    {
        if (id == GlobalRuntimeValues.LocalClientID)
        {
            return;
        }
        if (!networkedPlayers.ContainsKey(id)) { return; }
        networkedPlayers[id].GetComponent<PlayerHandAnimationController>().PlaySwing();
    }
    public Transform GetClosestPlayer(Vector3 position)
    {
        Transform closestTransform = null;
        float distance = float.PositiveInfinity;

        foreach (NetworkedPlayer ply in networkedPlayers.Values)
        {
            float newDistance = (ply.gameObject.transform.position - position).magnitude;
            if (newDistance < distance)
            {
                distance = newDistance;
                closestTransform = ply.gameObject.transform;
            }
        }

        return closestTransform;
    }
    public Vector3 GetPlayerPos(string username)
    {
        foreach (int id in networkedPlayers.Keys)
        {
            if (networkedPlayers[id].username == username) 
            {
                return networkedPlayers[id].body.position; 
            }
        }
        return new Vector3(69420f, 69420f, 69420f);
    }
    public Vector3 GetPlayerPos(int id)
    {
        if(id == GlobalRuntimeValues.LocalClientID)
        {
            return PlayerRef.transform.position;
        }
        if (!networkedPlayers.ContainsKey(id)) { return new Vector3(69420f, 69420f, 69420f); }
        return networkedPlayers[id].gameObject.transform.position;
    }
    public Transform GetPlayerTransform(int id)
    {
        if (id == GlobalRuntimeValues.LocalClientID)
        {
            return PlayerRef.transform;
        }
        if (!networkedPlayers.ContainsKey(id)) { return null; }
        return networkedPlayers[id].gameObject.transform;
    }
    public Transform GetClosestPlayerLocalInclude(Vector3 position)
    {
        Transform closestTransform = null;
        float distance = float.PositiveInfinity;

        foreach (NetworkedPlayer ply in networkedPlayers.Values)
        {
            float newDistance = (ply.gameObject.transform.position - position).magnitude;
            if (newDistance < distance)
            {
                distance = newDistance;
                closestTransform = ply.gameObject.transform;
            }
        }
        if (distance > (PlayerRef.transform.position - position).magnitude) { closestTransform = PlayerRef.transform; }
        return closestTransform;
    }
}
