/*
 * Holds an Animator and sets its "slushanje" bool to false.
 */
using UnityEngine;

public class KontrolaAnimacija : MonoBehaviour
{
    public Animator animator;

    public void UgasiSlushanje()
    {
        animator.SetBool("slushanje", false);
    }
}
