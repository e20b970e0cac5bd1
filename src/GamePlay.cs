using UnityEngine;

/// <summary>
/// The gameplay scene's main script; Objectives reaches the joystick and the score through it.
/// </summary>
public class GamePlay : MonoBehaviour {

	public GameObject joyStick;
	public GameObject scoreObject;
}
