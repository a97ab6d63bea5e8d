/*
 * Copies a rigidbody's horizontal velocity into animator parameters every frame.
 */
using UnityEngine;

public class SetAnimator : MonoBehaviour
{
    public Rigidbody Rigidbody;
    public Animator Animator;
    void Update()
    {
        Animator.SetFloat("X", Rigidbody.velocity.x);
        // The world z velocity drives the animator parameter named Y.
        Animator.SetFloat("Y", Rigidbody.velocity.z);
    }
}
