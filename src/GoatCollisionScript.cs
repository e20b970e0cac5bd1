using UnityEngine;

/// <summary>
/// On the goat: tells every listener which object the goat ran into. Untagged objects are skipped,
/// so an object that a listener has untagged is not reported again.
/// </summary>
public class GoatCollisionScript : MonoBehaviour {

	public static event System.Action<GameObject> GoatCollisionWithObjectType_;

	void OnCollisionEnter2D (Collision2D coll) {
		if (coll.gameObject.tag != "Untagged" && GoatCollisionWithObjectType_ != null)
			GoatCollisionWithObjectType_(coll.gameObject);
	}
}
