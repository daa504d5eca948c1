/*
 * Empty MonoBehaviour whose overridable Main method does nothing.
 */
using UnityEngine;

public class J_EasyTouchTemplate : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
