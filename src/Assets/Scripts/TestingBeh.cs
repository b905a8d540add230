/*
 * Steps this object along a path toward targetPos, one point per second. Start and target
 * positions are made origin-relative by subtracting the floating origin offset. Pressing F sets
 * the current path's target to the player's origin-relative position.
 */
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class TestingBeh : MonoBehaviour
{
    public Vector3 targetPos;
    private CreaturePath path = new CreaturePath();
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.F))
        {
            path.target = new Vector3(PlayerRef.transform.position.x-FloatingOrigin.FO.WX,PlayerRef.transform.position.y-FloatingOrigin.FO.WY,PlayerRef.transform.position.z-FloatingOrigin.FO.WZ);
        }
        if (transform.position != targetPos)
        {
            if (path.target != targetPos)
            {
                // Whenever path.target differs from targetPos and the object is away from
                // targetPos, a new path is computed in that same frame, replacing a target set
                // with F.
                path = PathFinder.FindPath(new Vector3(transform.position.x-FloatingOrigin.FO.WX, transform.position.y-FloatingOrigin.FO.WY, transform.position.z-FloatingOrigin.FO.WZ), targetPos);
            }
            // timer starts at 0, so the first step comes on the second frame and then roughly once
            // per second.
            if (timer < 0) {
                timer =1f;
                transform.position = path.PopNext();
                return;
            }
        timer -= Time.deltaTime;
        }

    }
    private float timer;
}
