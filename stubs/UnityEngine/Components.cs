// Plain stand-in for the Unity engine: no rendering, physics or sound. The components the game's
// scripts use; a sound or an animation is a line on standard output.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Say(gameObject.name + ": play");
		}

		public void Stop()
		{
			if (isPlaying)
				Say(gameObject.name + ": stop");
			isPlaying = false;
		}
	}

	public class Animator : Behaviour
	{
		public void Play(string stateName)
		{
			Say(gameObject.name + ": " + stateName);
		}
	}

	public class Animation : Behaviour
	{
		public void Play(string animation)
		{
			Say(gameObject.name + ": " + animation);
		}
	}

	public class AnimationClip : Object
	{
	}

	public class Camera : Behaviour
	{
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collider : Component
	{
	}
}
