// Stand-in for Unity's physics: Physics.Raycast against MeshCollider triangles and BoxColliders, CharacterController.Move
// (a box of radius/height swept per axis that stops at those triangles), and a plain Rigidbody (gravity, AddForce,
// OnCollisionEnter when its path meets a collider).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point, normal;
        public float distance;
        public Collider collider;
        public Transform transform => collider.transform;
    }

    public class Collision
    {
        public Collider collider;
    }

    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public class Collider : Component
    {
        public bool enabled = true;
        internal Vector3[] wv = new Vector3[0];
        internal int[] wt = new int[0];
        internal Vector3 min, max;

        // World-space triangles of this collider (wv, wt) and their bounds
        internal virtual void Geometry() { }
        internal void SetGeometry(Vector3[] local, int[] tris)
        {
            Vector3 p = transform.position, s = transform.lossyScale;
            Quaternion r = transform.rotation;
            wv = local.Select(v => p + r * Vector3.Scale(s, v)).ToArray();
            wt = tris;
            min = max = wv.Length > 0 ? wv[0] : p;
            foreach (Vector3 v in wv) { min = Vector3.Min(min, v); max = Vector3.Max(max, v); }
        }
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh;
        Mesh m; int version = -1; Vector3 pos, scale; Quaternion rot;
        internal override void Geometry()
        {
            if (sharedMesh == null) { wt = new int[0]; return; }
            if (m == sharedMesh && version == sharedMesh.version && pos == transform.position && rot == transform.rotation && scale == transform.lossyScale) return;
            m = sharedMesh; version = sharedMesh.version; pos = transform.position; rot = transform.rotation; scale = transform.lossyScale;
            SetGeometry(sharedMesh.vertices, sharedMesh.triangles);
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero, size = Vector3.one;
        static readonly int[] box = { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 };
        internal override void Geometry()
        {
            var c = new Vector3[8];
            for (int i = 0; i < 8; i++) c[i] = center + Vector3.Scale(size * 0.5f, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1));
            SetGeometry(c, box);
        }
    }

    public class CharacterController : Collider
    {
        public float height = 2, radius = 0.5f, stepOffset = 0.3f;
        public Vector3 center = Vector3.zero, velocity;
        public bool isGrounded;

        public CollisionFlags Move(Vector3 motion)
        {
            Vector3 start = transform.position, c = start + center, half = new Vector3(radius, height / 2, radius);
            Vector3 lo = Vector3.Min(c, c + motion) - half - Vector3.one, hi = Vector3.Max(c, c + motion) + half + Vector3.one;
            lo.y -= height; hi.y += height;
            List<Vector3> tris = Physics.Triangles(lo, hi, gameObject);
            if (Physics.Overlaps(c, half, tris))
                for (float up = 0.05f; up <= height; up += 0.05f)
                    if (!Physics.Overlaps(c + Vector3.up * up, half, tris)) { c.y += up; break; }
            var flags = CollisionFlags.None;
            foreach (int axis in new[] { 1, 0, 2 })
            {
                float d = motion[axis];
                if (d == 0) continue;
                Vector3 step = Vector3.zero;
                step[axis] = d;
                // sub-steps no longer than half the box, so nothing is passed through; then halving to the contact
                int n = (int)Math.Ceiling(Math.Abs(d) / half[axis]);
                float free = 1;
                for (int k = 1; k <= n; k++)
                {
                    if (!Physics.Overlaps(c + step * ((float)k / n), half, tris)) continue;
                    float a = (k - 1f) / n, b = (float)k / n;
                    for (int i = 0; i < 12; i++) { float mid = (a + b) / 2; if (Physics.Overlaps(c + step * mid, half, tris)) b = mid; else a = mid; }
                    free = a;
                    flags |= axis != 1 ? CollisionFlags.Sides : d < 0 ? CollisionFlags.Below : CollisionFlags.Above;
                    break;
                }
                c += step * free;
            }
            isGrounded = (flags & CollisionFlags.Below) != 0;
            transform.position = c - center;
            velocity = (transform.position - start) / Time.deltaTime;
            return flags;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic, useGravity = true;
        internal bool touching;
        public void AddForce(Vector3 force) => velocity += force * Time.fixedDeltaTime;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity) => Cast(origin, direction, maxDistance, null, out _);
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity) => Cast(origin, direction, maxDistance, null, out hitInfo);
        public static bool Raycast(Ray ray, float maxDistance = Mathf.Infinity) => Cast(ray.origin, ray.direction, maxDistance, null, out _);
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity) => Cast(ray.origin, ray.direction, maxDistance, null, out hitInfo);

        static IEnumerable<Collider> Colliders(GameObject except) =>
            Host.objects.Where(g => g != except && g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>())
                .Where(c => c.enabled && !c.destroyed && !(c is CharacterController));

        internal static bool Cast(Vector3 o, Vector3 dir, float max, GameObject except, out RaycastHit hit)
        {
            hit = default;
            dir = dir.normalized;
            if (dir == Vector3.zero) return false;
            float best = max;
            foreach (Collider col in Colliders(except))
            {
                col.Geometry();
                if (!RayBox(o, dir, col.min, col.max, best)) continue;
                Vector3[] v = col.wv;
                int[] t = col.wt;
                for (int i = 0; i + 2 < t.Length; i += 3)
                {
                    Vector3 a = v[t[i]], e1 = v[t[i + 1]] - a, e2 = v[t[i + 2]] - a;
                    Vector3 p = Vector3.Cross(dir, e2);
                    float det = Vector3.Dot(e1, p);
                    if (Math.Abs(det) < 1e-9f) continue;
                    Vector3 s = o - a;
                    float u = Vector3.Dot(s, p) / det;
                    if (u < 0 || u > 1) continue;
                    Vector3 q = Vector3.Cross(s, e1);
                    float w = Vector3.Dot(dir, q) / det, d = Vector3.Dot(e2, q) / det;
                    if (w < 0 || u + w > 1 || d < 0 || d > best) continue;
                    Vector3 n = Vector3.Cross(e1, e2).normalized;
                    best = d;
                    hit = new RaycastHit { point = o + dir * d, normal = Vector3.Dot(n, dir) > 0 ? -n : n, distance = d, collider = col };
                }
            }
            return hit.collider != null;
        }

        static bool RayBox(Vector3 o, Vector3 d, Vector3 min, Vector3 max, float len)
        {
            float t0 = 0, t1 = len;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f) { if (o[i] < min[i] || o[i] > max[i]) return false; continue; }
                float a = (min[i] - o[i]) / d[i], b = (max[i] - o[i]) / d[i];
                t0 = Math.Max(t0, Math.Min(a, b));
                t1 = Math.Min(t1, Math.Max(a, b));
                if (t0 > t1) return false;
            }
            return true;
        }

        // Every solid triangle (3 points each) whose bounds meet the box lo..hi, colliders of `except` left out
        internal static List<Vector3> Triangles(Vector3 lo, Vector3 hi, GameObject except)
        {
            var list = new List<Vector3>();
            foreach (Collider col in Colliders(except))
            {
                col.Geometry();
                if (col.max.x < lo.x || col.min.x > hi.x || col.max.y < lo.y || col.min.y > hi.y || col.max.z < lo.z || col.min.z > hi.z) continue;
                for (int i = 0; i + 2 < col.wt.Length; i += 3)
                {
                    Vector3 a = col.wv[col.wt[i]], b = col.wv[col.wt[i + 1]], c = col.wv[col.wt[i + 2]];
                    Vector3 mn = Vector3.Min(a, Vector3.Min(b, c)), mx = Vector3.Max(a, Vector3.Max(b, c));
                    if (mx.x < lo.x || mn.x > hi.x || mx.y < lo.y || mn.y > hi.y || mx.z < lo.z || mn.z > hi.z) continue;
                    list.Add(a); list.Add(b); list.Add(c);
                }
            }
            return list;
        }

        static readonly Vector3[] boxAxes = { Vector3.right, Vector3.up, Vector3.forward };

        // Box (center c, half extents h) against triangles, separating-axis test; touching (< 1e-4 deep) is not overlapping
        internal static bool Overlaps(Vector3 c, Vector3 h, List<Vector3> tris)
        {
            for (int i = 0; i < tris.Count; i += 3)
            {
                Vector3 a = tris[i] - c, b = tris[i + 1] - c, d = tris[i + 2] - c;
                Vector3[] e = { b - a, d - b, a - d };
                bool separated = Separated(Vector3.Cross(e[0], e[1]), a, b, d, h);
                for (int k = 0; k < 3 && !separated; k++)
                {
                    separated = Separated(boxAxes[k], a, b, d, h);
                    for (int j = 0; j < 3 && !separated; j++) separated = Separated(Vector3.Cross(boxAxes[k], e[j]), a, b, d, h);
                }
                if (!separated) return true;
            }
            return false;
        }

        static bool Separated(Vector3 axis, Vector3 a, Vector3 b, Vector3 c, Vector3 h)
        {
            float len = axis.magnitude;
            if (len < 1e-6f) return false;
            float pa = Vector3.Dot(a, axis), pb = Vector3.Dot(b, axis), pc = Vector3.Dot(c, axis);
            float r = h.x * Math.Abs(axis.x) + h.y * Math.Abs(axis.y) + h.z * Math.Abs(axis.z), eps = 1e-4f * len;
            return Math.Min(pa, Math.Min(pb, pc)) >= r - eps || Math.Max(pa, Math.Max(pb, pc)) <= -r + eps;
        }

        // One fixed step for every rigidbody
        internal static void Step()
        {
            foreach (Rigidbody rb in Host.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody>()).ToList())
            {
                if (rb.isKinematic || rb.destroyed) continue;
                if (rb.useGravity) rb.velocity += gravity * Time.fixedDeltaTime;
                Vector3 move = rb.velocity * Time.fixedDeltaTime;
                float len = move.magnitude;
                if (len == 0) continue;
                if (Cast(rb.transform.position, move, len, rb.gameObject, out RaycastHit hit))
                {
                    rb.transform.position = hit.point - move / len * 0.01f;
                    rb.velocity = Vector3.zero;
                    if (rb.touching) continue;
                    rb.touching = true;
                    var own = rb.GetComponent<Collider>();
                    foreach (MonoBehaviour m in rb.GetComponents<MonoBehaviour>()) Host.Call(m, "OnCollisionEnter", new Collision { collider = hit.collider });
                    if (own != null) foreach (MonoBehaviour m in hit.collider.GetComponents<MonoBehaviour>()) Host.Call(m, "OnCollisionEnter", new Collision { collider = own });
                }
                else { rb.transform.position += move; rb.touching = false; }
            }
        }
    }
}
