/*
 * Checks which vehicle, trailer and camera target start-up gives for a saved car number, and how
 * the view and angle buttons act before start, after start and while paused. Started saves the
 * number and then builds and starts a fresh scene, while Shown turns active flags into a digit
 * string.
 */
using System;
using UnityEngine;
using EVP;
using Xunit;

// One class, so that the tests, which share static state, don't run in parallel.
public class JobTests {
	static Scene Started (int car) {
		PlayerPrefs.SetInt ("myCar", car);
		Scene scene = new Scene ();
		scene.Start ();
		return scene;
	}

	static string Shown (GameObject[] objects) {
		// Each object becomes 1 if active and 0 if not, so "000100" means only index 3 is shown.
		return string.Concat (Array.ConvertAll (objects, shown => shown.activeSelf ? 1 : 0));
	}

	static void AssertInnerOn (Scene scene, bool on) {
		// Checks both flags together, so exactly one of the two cameras must be on.
		Assert.Equal ((on, !on), (scene.innerCam.enabled, scene.mainCam.enabled));
	}

	[Fact]
	public void StartShowsTheSavedCar () {
		Scene scene = Started (3);
		Assert.Equal ("000100", Shown (scene.vehicles));
		Assert.Equal ("0001", Shown (scene.trailers));
		VehicleCameraController evp = scene.mainCam.GetComponent<VehicleCameraController> ();
		Assert.Same (scene.vehicles [3].transform, evp.target);
		Assert.Equal ((13f, 7f), (evp.smoothFollowSettings.distance, evp.smoothFollowSettings.height));

		scene = Started (4);
		Assert.Equal ("000010", Shown (scene.vehicles));
		Assert.Equal ("0000", Shown (scene.trailers));
		SmoothFollow follow = scene.mainCam.GetComponent<SmoothFollow> ();
		Assert.Same (scene.vehiclePivots [4].transform, follow.target);
		Assert.Equal ((11f, 6f), (follow.distance, follow.height));

		// A number past the last vehicle shows none and leaves SmoothFollow aimed at the Game
		// object.
		scene = Started (9);
		Assert.Equal ("000000", Shown (scene.vehicles));
		Assert.Same (scene.game.transform, scene.mainCam.GetComponent<SmoothFollow> ().target);
	}

	[Fact]
	public void ViewButtonSwitchesCameras () {
		// The statics are reset because an earlier test may have left them set.
		GameController.isstarted = false;
		GameController.IsGamePaused = false;
		Scene scene = new Scene ();
		CameraControl control = scene.game.GetComponent<CameraControl> ();
		// Pressed before the scene starts, the button switches nothing.
		control.changeView ();
		AssertInnerOn (scene, false);
		scene.Start ();
		control.changeView ();
		AssertInnerOn (scene, true);
		control.changeView ();
		AssertInnerOn (scene, false);
		GameController.IsGamePaused = true;
		control.changeView ();
		AssertInnerOn (scene, false);
	}

	[Fact]
	public void AngleButtonCyclesAngles () {
		GameController.isstarted = false;
		Scene scene = new Scene ();
		CameraScript script = scene.game.GetComponent<CameraScript> ();
		script.UpdateAngles ();
		Assert.Equal (0, script.click);
		scene.Start ();
		// Each press turns the pivot 90 degrees; the fourth wraps to 0 and turns the inner camera
		// on, and the fifth keeps 0 and goes back to main.
		foreach (var (angle, innerOn) in new[] { (90f, false), (180f, false), (270f, false), (0f, true), (0f, false), (90f, false) }) {
			script.UpdateAngles ();
			Assert.Equal (angle, script.pivot.localRotation.eulerAngles.Y);
			AssertInnerOn (scene, innerOn);
		}
	}
}
