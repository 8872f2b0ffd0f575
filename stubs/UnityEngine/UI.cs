// Plain stand-in for the Unity engine's UI: no rendering. A text's new value and a button made
// interactable are lines on standard output.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		string value;

		public string text
		{
			get { return value; }
			set
			{
				if (this.value != value)
					Say(gameObject.name + ": " + value);
				this.value = value;
			}
		}
	}

	public class Button : Behaviour
	{
		bool on = true;

		public bool interactable
		{
			get { return on; }
			set
			{
				if (on != value)
					Say(gameObject.name + (value ? ": interactable" : ": not interactable"));
				on = value;
			}
		}
	}

	public class Image : Behaviour
	{
	}
}
