/*
 * Sets the shared SVRenderer material in Awake, and each press of H renders the current block id
 * and then steps to the next one.
 */
using UnityEngine;

public class InventoryBlock : MonoBehaviour
{
    public int id;
    public Material mat;
    private void Awake()
    {
        SVRenderer.material = mat;
    }

    private void Update()
    {
        if(Input.GetKeyDown(KeyCode.H))
        {
            GetComponent<SVRenderer>().Render(id);
            id++;
        }
    }
}
