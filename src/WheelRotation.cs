/*
 * An empty component with no fields and no message methods.
 */
using UnityEngine;

public class WheelRotation : MonoBehaviour {
}
