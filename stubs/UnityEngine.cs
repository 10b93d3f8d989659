// Stands in for the Unity engine and its Standard Assets: only the members the scripts call.
using System.Numerics;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf = true;
		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class Transform {
		public Vector3 position, forward;
		public void LookAt (Transform target) {
			forward = Vector3.Normalize (target.position - position);
		}
		public static implicit operator bool (Transform t) {
			return t is not null;
		}
	}

	public class MonoBehaviour {
		public bool enabled = true;
		public Transform transform = new Transform ();
		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public static class Input {
		public static bool tapped;
		/// <summary>
		/// Ignores which button is asked for, unlike Unity, and returns the flag that Program.Frame
		/// sets.
		/// </summary>
		public static bool GetMouseButtonDown (int button) {
			return tapped;
		}
	}
}

namespace UnityStandardAssets.CrossPlatformInput {
	public class MobileControlRig : UnityEngine.MonoBehaviour {
	}
}
