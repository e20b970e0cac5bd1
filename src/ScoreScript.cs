using UnityEngine;

/// <summary>
/// Holds the score of the level being played.
/// </summary>
public class ScoreScript : MonoBehaviour {

	public int score;
}
