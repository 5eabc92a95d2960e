using UnityEngine;

public class GameController : MonoBehaviour {
	public static bool isstarted;
	public static bool IsGamePaused;

	// The game is on once its scene has started.
	void Start () {
		isstarted = true;
	}
}
