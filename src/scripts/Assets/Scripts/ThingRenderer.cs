/*
 * Builds 3D meshes for a Thing item by extruding its two icon textures into voxels. Each pixel
 * with alpha of at least 0.5 becomes a unit cube centred at (x, y, 0). The top and bottom icons
 * each get their own mesh on their own MeshFilter. Per-vertex colors carry the pixel's color, and
 * the renderer's material color applies the item's tint. The nested MeshData collects vertices,
 * triangles and colors. AddVoxelToMesh adds four vertices per face and then calls
 * CalculateTriangles to index those four.
 */
using UnityEngine;
using System.Collections.Generic;

public class ThingRenderer : MonoBehaviour {

	public MeshFilter topFilter;
	public MeshFilter bottomFilter;

	public MeshRenderer topRenderer;
	public MeshRenderer bottomRenderer;

	public MeshCollider topCollider;
	public MeshCollider bottomCollider;

	public void Render(Item renderData) {
		if (renderData.itemType != ItemType.Thing) {
			return;
		}
		// Reads the sprite's whole texture, not just the sprite's rectangle. GetPixel only works
		// on textures marked readable.
		Texture2D topc = InventoryAssets.GetIcon(renderData.visuals_id_top).texture;
		Color topColor = renderData.visuals_color_top.GetAsColor();
		Texture2D bottomc = InventoryAssets.GetIcon(renderData.visuals_id_bottom).texture;
		Color bottomColor = renderData.visuals_color_bottom.GetAsColor();

		Mesh mesh = new Mesh();
		MeshData md = new MeshData();
		// Produces one cube per opaque pixel, each with 24 vertices. A fully opaque 16 by 16 icon
		// gives 256 cubes and 6144 vertices. With the default 16-bit index format a mesh holds at
		// most 65535 vertices, which is 2730 cubes.
		for (int x = 0; x < topc.width; x++) {
			for (int y = 0; y < topc.height; y++) {
				AddVoxelToMesh(md, x, y, topc.GetPixel(x, y));
			}
		}

		mesh.Clear();
		mesh.vertices = md.vertices.ToArray();
		mesh.triangles = md.triangles.ToArray();
		mesh.colors = md.colors.ToArray();
		mesh.RecalculateNormals();
		topFilter.mesh = mesh;
		// Reading .material gives this renderer its own material instance, so the tint does not
		// change other objects that share the material.
		topRenderer.material.color = topColor;

		mesh = new Mesh();
		md = new MeshData();
		for (int x = 0; x < bottomc.width; x++) {
			for (int y = 0; y < bottomc.height; y++) {
				AddVoxelToMesh(md, x, y, bottomc.GetPixel(x, y));
			}
		}

		mesh.Clear();
		mesh.vertices = md.vertices.ToArray();
		mesh.triangles = md.triangles.ToArray();
		mesh.colors = md.colors.ToArray();
		mesh.RecalculateNormals();
		bottomFilter.mesh = mesh;
		bottomRenderer.material.color = bottomColor;
	}

	MeshData AddVoxelToMesh(MeshData meshData, int x, int y, Color color) {
		// Pixels below half opacity count as transparent and add no geometry.
		if (color.a < 0.5f) {
			return meshData;
		}

		// Faces are added in the order +x, -x, +y, -y, +z, -z. Each face lists its four corners in
		// sequence, so the triangles (0,1,2) and (0,2,3) together cover the quad.
		meshData.vertices.Add(new Vector3(x + 0.5f, y - 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y + 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y + 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y - 0.5f, 0.5f));
		meshData.CalculateTriangles();

		meshData.vertices.Add(new Vector3(x - 0.5f, y - 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y + 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y + 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y - 0.5f, -0.5f));
		meshData.CalculateTriangles();

		meshData.vertices.Add(new Vector3(x - 0.5f, y + 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y + 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y + 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y + 0.5f, -0.5f));
		meshData.CalculateTriangles();

		meshData.vertices.Add(new Vector3(x - 0.5f, y - 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y - 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y - 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y - 0.5f, 0.5f));
		meshData.CalculateTriangles();

		meshData.vertices.Add(new Vector3(x + 0.5f, y - 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y + 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y + 0.5f, 0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y - 0.5f, 0.5f));
		meshData.CalculateTriangles();

		meshData.vertices.Add(new Vector3(x - 0.5f, y - 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x - 0.5f, y + 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y + 0.5f, -0.5f));
		meshData.vertices.Add(new Vector3(x + 0.5f, y - 0.5f, -0.5f));
		meshData.CalculateTriangles();

		// Adds one color per vertex for the 6 faces of 4 vertices above. This keeps colors the
		// same length as vertices, which Mesh requires.
		for (int i = 0; i < 24; i++) {
			meshData.colors.Add(color);
		}

		return meshData;
	}

	class MeshData {
		public List<Vector3> vertices = new List<Vector3>();
		public List<int> triangles = new List<int>();
		public List<Color> colors = new List<Color>();

		/// <summary>
		/// Indexes the four vertices added last as two triangles. For example, after the first face
		/// the count is 4, which gives 0,1,2 and 0,2,3.
		/// </summary>
		public void CalculateTriangles() {
			triangles.Add(vertices.Count - 4);
			triangles.Add(vertices.Count - 3);
			triangles.Add(vertices.Count - 2);
			triangles.Add(vertices.Count - 4);
			triangles.Add(vertices.Count - 2);
			triangles.Add(vertices.Count - 1);
		}
	}
}
