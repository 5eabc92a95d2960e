using UnityEngine;

public class CameraControl : MonoBehaviour {
	public Camera mainCam;
	public Camera innerCam;
	private bool inner;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Does nothing before the game starts or while paused. Inner starts false, so the first press
	/// switches to innerCam.
	/// </summary>
	public void changeView(){
		if (GameController.isstarted && !GameController.IsGamePaused) {

			if (inner == false) {
				inner = true;
				innerCam.enabled = true;
				mainCam.enabled = false;
			} else {
				inner = false;
				innerCam.enabled = false;
				mainCam.enabled = true;
			}
		}
	}
}
