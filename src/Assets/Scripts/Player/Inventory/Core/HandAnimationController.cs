/*
 * Fires the hand's playing trigger and clears it again 0.2 seconds later.
 */
using UnityEngine;

public class HandAnimationController : MonoBehaviour
{
    public Animator animator;

    public void Play()
    {
        animator.SetTrigger("playing");
        Invoke("Idle", 0.2f);
    }

    public void Idle()
    {
        animator.ResetTrigger("playing");
    }
}
