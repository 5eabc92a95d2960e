/*
 * Activates the vehicle saved under the PlayerPrefs key "myCar" when the scene starts, and points
 * the camera at it. Indices 0 to 3 also activate the trailer with the same index. Index 3
 * retargets a VehicleCameraController. Indices 4 and 5 aim a SmoothFollow at the vehicle's pivot.
 * Any other value only aims the SmoothFollow at this object.
 */
using UnityEngine;
using EVP;

public class ActiveCarSeleced : MonoBehaviour {
	public GameObject[] vehicles;
	public GameObject[] vehiclePivots;
	public GameObject[] trailers;
	// Use this for initialization
	void Start () {
		// GetInt returns 0 when the key was never saved, so the first vehicle and trailer are the
		// default.
		activeVehicle (PlayerPrefs.GetInt ("myCar"));
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void activeVehicle(int carNo){
		// trailers is indexed only for cases 0 to 3. vehicles and vehiclePivots are indexed up to
		// 5, so they need six entries.
		switch (carNo) {
		case 0:
			vehicles [carNo].SetActive (true);
			trailers [carNo].SetActive (true);
			break;
		case 1:
			vehicles [carNo].SetActive (true);
			trailers [carNo].SetActive (true);
			break;
		case 2:
			vehicles [carNo].SetActive (true);
			trailers [carNo].SetActive (true);
			break;
		case 3:
			vehicles [carNo].SetActive (true);
			trailers [carNo].SetActive (true);
			// This case reaches the camera through Camera.main (tagged MainCamera). Later cases
			// look it up by the object name "Main Camera" and use SmoothFollow instead.
			Camera.main.GetComponent<VehicleCameraController> ().target = vehicles [carNo].transform;
			Camera.main.GetComponent<VehicleCameraController> ().smoothFollowSettings.distance = 13f;
			Camera.main.GetComponent<VehicleCameraController> ().smoothFollowSettings.height = 7f;
			break;
		case 4:
			vehicles [carNo].SetActive (true);
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().SetTarget (vehiclePivots [carNo].transform);
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().distance = 11f;
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().height = 6f;
			break;
		case 5:
			vehicles [carNo].SetActive (true);
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().SetTarget (vehiclePivots [carNo].transform);
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().distance = 9.5f;
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().height = 5f;
			break;
		default:
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().SetTarget (transform);
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().distance = 9.5f;
			GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().height = 5f;
			break;
		}
	}
}
