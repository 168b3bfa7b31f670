// A plain stand-in for the Unity engine, which can't run here: the built-in components the scripts use.
namespace UnityEngine {

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		// Degrees about the object's own axes.
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}

	public class Collider : Component {
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;

		// The point lies in pixelInset, moved by the transform's position taken as a fraction of the screen.
		public bool HitTest (Vector2 screenPosition) {
			float left = pixelInset.x + transform.position.x * Screen.width;
			float bottom = pixelInset.y + transform.position.y * Screen.height;
			return screenPosition.x >= left && screenPosition.x < left + pixelInset.width
				&& screenPosition.y >= bottom && screenPosition.y < bottom + pixelInset.height;
		}
	}

	public class Texture : Object {
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class AudioClip : Object {
	}

	// Plays nothing; it keeps the last delay and one-shot clip it was given.
	public class AudioSource : Behaviour {
		public ulong delay;
		public AudioClip lastPlayed;

		public void Play (ulong delay) {
			this.delay = delay;
		}

		public void PlayOneShot (AudioClip clip) {
			lastPlayed = clip;
		}
	}

	// Plays nothing; it keeps the name of the last clip it was told to play.
	public class Animation : Behaviour {
		string playing;

		public void Play (string animation) {
			playing = animation;
		}

		public bool IsPlaying (string name) {
			return playing == name;
		}
	}
}
