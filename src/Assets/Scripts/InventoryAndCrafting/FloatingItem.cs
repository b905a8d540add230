/*
 * A pickable item that is pushed out from its spawn point and, when clicked, asks the network
 * layer to remove it by id.
 */
using UnityEngine;

public class FloatingItem : MonoBehaviour
{
    public Item itemData;
    public int id;
    private bool clicked;
    public float startForce;
    public void Render(Item item)
    {
        itemData = item;
        GetComponent<ItemDisplay>().Render(item);
    }
    public void OnClick()
    {
        if (clicked)
            return;
        // The flag stops further clicks from sending more than one removal request.
        clicked = true;
        NetworkMessenger.DestroyFloatingItem(id);
    }
    private void Start()
    {
        // The item first moves 0.5 units along its local forward axis and is then pushed along
        // forward with startForce.
        transform.Translate(Vector3.forward*0.5f);
        GetComponent<Rigidbody>().AddForce(transform.forward*startForce);
    }
}
