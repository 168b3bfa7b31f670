// A plain stand-in for the Unity engine's UI, which can't run here: a label's text.
namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text;
	}
}
