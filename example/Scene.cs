/*
 * Builds, without the engine's inspector, the objects the game expects: six vehicles and four
 * trailers made inactive, pivots for two vehicles, a main camera carrying both follow components,
 * an inner camera, and a Game object holding ActiveCarSeleced, CameraControl, CameraScript and
 * GameController wired to them. Every object made goes through Add, so Start can message them all
 * in creation order.
 */
using System.Collections.Generic;
using UnityEngine;
using EVP;

// The scene as the game's inspector wires it, for the example and the tests.
public class Scene {
	/// <summary>
	/// Every object Add makes, in creation order, which is the order Start walks.
	/// </summary>
	List<GameObject> objects = new ();
	public GameObject[] vehicles = new GameObject[6];
	public GameObject[] trailers = new GameObject[4];
	public GameObject[] vehiclePivots = new GameObject[6];
	public Camera mainCam, innerCam;
	public GameObject game;

	public Scene () {
		for (int i = 0; i < vehicles.Length; i++)
			vehicles [i] = Add ("Vehicle " + i, false);
		for (int i = 0; i < trailers.Length; i++)
			trailers [i] = Add ("Trailer " + i, false);
		// Only slots 4 and 5 get pivots, so the other slots stay null.
		vehiclePivots [4] = Add ("Pivot 4", true);
		vehiclePivots [5] = Add ("Pivot 5", true);
		GameObject main = Add ("Main Camera", true);
		main.tag = "MainCamera";
		mainCam = main.AddComponent<Camera> ();
		main.AddComponent<VehicleCameraController> ();
		main.AddComponent<SmoothFollow> ();
		innerCam = Add ("Inner Camera", true).AddComponent<Camera> ();
		// The inner camera starts disabled, so the main camera is the one on.
		innerCam.enabled = false;
		game = Add ("Game", true);
		ActiveCarSeleced car = game.AddComponent<ActiveCarSeleced> ();
		car.vehicles = vehicles;
		car.vehiclePivots = vehiclePivots;
		car.trailers = trailers;
		CameraControl control = game.AddComponent<CameraControl> ();
		control.mainCam = mainCam;
		control.innerCam = innerCam;
		CameraScript script = game.AddComponent<CameraScript> ();
		script.pivot = Add ("Camera Pivot", true).transform;
		// The inner camera comes first in totalcameras, ahead of the main one.
		script.totalcameras = new[] { innerCam, mainCam };
		game.AddComponent<GameController> ();
	}

	GameObject Add (string name, bool active) {
		GameObject added = new (name);
		added.SetActive (active);
		objects.Add (added);
		return added;
	}

	// The engine sends Start to every object when the scene starts.
	public void Start () {
		// Start goes out in the order objects were added, so the Game object's components start
		// after the vehicles, trailers and cameras.
		foreach (GameObject started in objects)
			started.SendMessage ("Start");
	}
}
