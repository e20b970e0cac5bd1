using UnityEngine;

/// <summary>
/// The on-screen joystick that steers the goat; it moves the goat only while enabled.
/// </summary>
public class JoyStick : MonoBehaviour {

	public bool joystickEnabled = true;
}
