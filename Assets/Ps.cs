/*
 * Component with no behaviour and an explicit empty constructor.
 */
using UnityEngine;

public class Ps : MonoBehaviour {
    public Ps()
    {
    }
}
