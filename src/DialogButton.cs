using UnityEngine;

/// <summary>
/// A button on a dialog: raises TouchDown_Click_Event with its own GameObject when it is touched.
/// </summary>
public class DialogButton : MonoBehaviour {

	public event System.Action<GameObject> TouchDown_Click_Event;

	void OnMouseDown () {
		if (TouchDown_Click_Event != null)
			TouchDown_Click_Event(gameObject);
	}
}
