/*
 * Makes an object drop in steps while it is in a rendered area above a transparent block. Every
 * falltime seconds it rounds its position, subtracts the floating origin offset to get grid
 * coordinates, checks the block below and moves down by falltime.
 */
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class EntityFall : MonoBehaviour
{
    private float timer;
    public float falltime = 0.25f;
    private void Update()
    {
        // timer starts at 0, so the first check happens on the first frame, and after that once
        // every falltime seconds.
        timer -= Time.deltaTime;
        if (timer < 0)
        {
            timer = falltime;
        }
        else
        {
            return;
        }
        if (!World.instance.PositionIsRendered(GetX(),GetY(),GetZ()))
        {
            return;
        }
        if (!Helix.IdIsTransparent(World.instance[GetX(),GetY()-1,GetZ()]))
        {
            return;
        }
        // Translate uses local space by default, so this step follows the object's own down axis
        // and its rotation.
        transform.Translate(Vector3.down*falltime);
    }
    private int GetX()
    {
        // For example, x 10.4 with WX 3 gives grid x 10 - 3 = 7.
        return Mathf.RoundToInt(transform.position.x) - FloatingOrigin.FO.WX;
    }
    private int GetY()
    {
        return Mathf.RoundToInt(transform.position.y) - FloatingOrigin.FO.WY;
    }
    private int GetZ()
    {
        return Mathf.RoundToInt(transform.position.z) - FloatingOrigin.FO.WZ;
    }
 }
