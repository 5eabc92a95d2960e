/*
 * Steps through a fixed cycle of views, one step per UpdateAngles call. Three steps yaw the pivot
 * to 90, 180 and 270 degrees. The next resets it to 0 and switches to camera 0. The last switches
 * back to camera 1 and restarts the cycle. click counts the steps taken.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour {
    public enum cameraangles { left, right, front, inside, standard };
    public Transform pivot;
    public Camera[] totalcameras;
    /// <summary>
    /// Holds the step the next call performs, not the current view. The first call from left yaws
    /// to 90 and moves to front.
    /// </summary>
    cameraangles angles;
	public int click;


    void Start () {

        angles = cameraangles.left;
		click = 0;
    }
    public void UpdateAngles()
    {
        // Before the game starts, calls change nothing, including angles and click.
        if (GameController.isstarted)
        {
            switch (angles)
            {
                case cameraangles.left:
                    pivot.localRotation = Quaternion.Euler(0, 90, 0);
                    angles = cameraangles.front;
					click++;
                    break;
                case cameraangles.front:
                    pivot.localRotation = Quaternion.Euler(0, 180, 0);
                    angles = cameraangles.right;
				click++;
                    break;
                case cameraangles.right:
                    pivot.localRotation = Quaternion.Euler(0, 270, 0);
                    angles = cameraangles.inside;
				click++;
                    break;
                case cameraangles.inside:
                    pivot.localRotation = Quaternion.Euler(0, 0, 0);
                    // totalcameras needs at least two entries, indexed 0 and 1.
                    totalcameras[0].enabled = true;
                    totalcameras[1].enabled = false;
				click++;
                    angles = cameraangles.standard;
                    break;
                case cameraangles.standard:
				    totalcameras [0].enabled = false;
				    totalcameras [1].enabled = true;
				    angles = cameraangles.left;
				click++;
				
				    break;
                default:
                    break;
            }
        }
           
    }
	
}
