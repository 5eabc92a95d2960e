// The engine's part: saves the car, starts the scene, presses the buttons.
using System;
using System.Linq;
using UnityEngine;
using EVP;

PlayerPrefs.SetInt ("myCar", int.Parse (args [0]));
Scene scene = new Scene ();
scene.Start ();
// Lists each vehicle and trailer still active once start-up has run.
foreach (GameObject car in scene.vehicles.Concat (scene.trailers))
	if (car.activeSelf)
		Console.WriteLine ("shown: " + car.name);
VehicleCameraController evp = scene.mainCam.GetComponent<VehicleCameraController> ();
SmoothFollow follow = scene.mainCam.GetComponent<SmoothFollow> ();
// Name prints "none" when a camera has no target.
Console.WriteLine ($"EVP camera: {Name (evp.target)} at {evp.smoothFollowSettings.distance}, {evp.smoothFollowSettings.height}");
Console.WriteLine ($"SmoothFollow: {Name (follow.target)} at {follow.distance}, {follow.height}");
CameraScript angles = scene.game.GetComponent<CameraScript> ();
// Each argument after the first is a button press; names other than "view" and "angle" press
// nothing but still print the state line.
foreach (string button in args [1..]) {
	if (button == "view")
		scene.game.GetComponent<CameraControl> ().changeView ();
	else if (button == "angle")
		angles.UpdateAngles ();
	Console.WriteLine ($"{button}: pivot at {angles.pivot.localRotation.eulerAngles.Y}, {(scene.innerCam.enabled ? "inner" : "main")} camera on");
}

static string Name (Transform target) => target?.gameObject.name ?? "none";
