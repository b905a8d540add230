/*
 * Shifts this object by any change in the floating origin offset on each axis, so it keeps its
 * place relative to the world grid.
 */
using UnityEngine;

public class EntityOriginSync : MonoBehaviour
{
    private int LFOWX;
    private int LFOWY;
    private int LFOWZ;
    private int timer;
    private void Start()
    {
        // Start records the offset as it is then, so only later changes move the object.
        LFOWX = MigblockClient.Helix.FloatingOrigin.FO.WX;
        LFOWY = MigblockClient.Helix.FloatingOrigin.FO.WY;
        LFOWZ = MigblockClient.Helix.FloatingOrigin.FO.WZ;

    }
    private void Update()
    {
        // timer is reset to 0 and incremented in the same frame, so the first check comes on the
        // 9th Update and later checks come every 8 frames. For example, if WX changes from 3 to 7,
        // the next check moves the object +4 on x.
        if (timer == 8)
        {
            timer = 0;
            if (LFOWX != MigblockClient.Helix.FloatingOrigin.FO.WX)
            {
                transform.position += new Vector3(MigblockClient.Helix.FloatingOrigin.FO.WX - LFOWX, 0, 0);
                LFOWX = MigblockClient.Helix.FloatingOrigin.FO.WX;
            }
            if (LFOWY != MigblockClient.Helix.FloatingOrigin.FO.WY)
            {
                transform.position += new Vector3(0, MigblockClient.Helix.FloatingOrigin.FO.WY - LFOWY, 0);
                LFOWY = MigblockClient.Helix.FloatingOrigin.FO.WY;
            }
            if (LFOWZ != MigblockClient.Helix.FloatingOrigin.FO.WZ)
            {
                transform.position += new Vector3(0, 0, MigblockClient.Helix.FloatingOrigin.FO.WZ - LFOWZ);
                LFOWZ = MigblockClient.Helix.FloatingOrigin.FO.WZ;
            }
        }
        timer++;
    }
}
