using System.Collections.Generic;
using UnityEngine;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class CreaturePath
{
    public Vector3 target;
    public List<Vector3> steps = new List<Vector3>();
    public Vector3 last;

    // Next position in Unity space (world position + floating origin); stays at the last one when the path is walked.
    public Vector3 PopNext()
    {
        if (steps.Count > 0)
        {
            last = steps[0];
            steps.RemoveAt(0);
        }
        return new Vector3(last.x + FloatingOrigin.FO.WX, last.y + FloatingOrigin.FO.WY, last.z + FloatingOrigin.FO.WZ);
    }
}

public static class PathFinder
{
    private const int maxSearch = 4096;

    // Breadth-first search over standable blocks (air at feet and head, solid below) in world block coordinates.
    public static CreaturePath FindPath(Vector3 from, Vector3 to)
    {
        CreaturePath path = new CreaturePath();
        path.target = to;
        Valvaria3 start = new Valvaria3(Mathf.RoundToInt(from.x), Mathf.RoundToInt(from.y), Mathf.RoundToInt(from.z));
        Valvaria3 goal = new Valvaria3(Mathf.RoundToInt(to.x), Mathf.RoundToInt(to.y), Mathf.RoundToInt(to.z));
        path.last = new Vector3(start.x, start.y, start.z);
        Dictionary<Valvaria3, Valvaria3> cameFrom = new Dictionary<Valvaria3, Valvaria3>();
        Queue<Valvaria3> open = new Queue<Valvaria3>();
        cameFrom[start] = start;
        open.Enqueue(start);
        while (open.Count > 0 && cameFrom.Count < maxSearch)
        {
            Valvaria3 current = open.Dequeue();
            if (current == goal)
            {
                for (Valvaria3 step = goal; step != start; step = cameFrom[step])
                {
                    path.steps.Insert(0, new Vector3(step.x, step.y, step.z));
                }
                break;
            }
            foreach (Valvaria3 side in new Valvaria3[] { new Valvaria3(1, 0, 0), new Valvaria3(-1, 0, 0), new Valvaria3(0, 0, 1), new Valvaria3(0, 0, -1) })
            {
                for (int dy = 1; dy >= -1; dy--)
                {
                    Valvaria3 next = new Valvaria3(current.x + side.x, current.y + dy, current.z + side.z);
                    if (!cameFrom.ContainsKey(next) && Standable(next))
                    {
                        cameFrom[next] = current;
                        open.Enqueue(next);
                        break;
                    }
                }
            }
        }
        return path;
    }

    private static bool Standable(Valvaria3 p)
    {
        return !Helix.IdIsSolid(World.instance[p.x, p.y, p.z]) && !Helix.IdIsSolid(World.instance[p.x, p.y + 1, p.z]) && Helix.IdIsSolid(World.instance[p.x, p.y - 1, p.z]);
    }
}
