using UnityEngine;

// Swings the hand of a networked player
public class PlayerHandAnimationController : MonoBehaviour
{
    public Animator animator;

    public void PlaySwing()
    {
        animator.SetTrigger("SWING");
    }
}
