/*
 * Holds the animator controllers that the cartoon panels search by name.
 */
using UnityEngine;

public class animatorController : MonoBehaviour
{
    public RuntimeAnimatorController[] AnimatorController;
    
}
