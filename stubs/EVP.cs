// A stand-in for the camera of the EVP vehicle physics package, outside code that no registry
// serves: only the members that ActiveCarSeleced sets, held for the scene to read.
using UnityEngine;

namespace EVP {
	public class VehicleCameraController : MonoBehaviour {
		public Transform target;
		public SmoothFollowSettings smoothFollowSettings = new ();

		public class SmoothFollowSettings {
			public float distance;
			public float height;
		}
	}
}
