using UnityEngine;

// Shows a block's icon: the block's single-voxel mesh on this object, drawn with the shared block material
public class SVRenderer : MonoBehaviour
{
    public static Material material;

    public void Render(int id)
    {
        Mesh mesh = new Mesh();
        BlockIndex.Get((ushort)id).SingleVoxelDraw(mesh);

        MeshFilter filter = GetComponent<MeshFilter>();
        if (filter == null)
        {
            filter = gameObject.AddComponent<MeshFilter>();
        }
        filter.mesh = mesh;

        MeshRenderer meshRenderer = GetComponent<MeshRenderer>();
        if (meshRenderer == null)
        {
            meshRenderer = gameObject.AddComponent<MeshRenderer>();
        }
        meshRenderer.material = material;
    }
}
