// Plain stand-in for the Unity engine: no rendering, physics or sound. Script messages by name, and
// coroutines that wait on scaled time.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message)
		{
			Say(message.ToString());
		}

		public void StartCoroutine(IEnumerator routine)
		{
			var r = new Coroutine { owner = this, routine = routine };
			if (r.Step())
				Coroutine.running.Add(r);
		}

		internal void Call(string method, params object[] args)
		{
			var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Coroutine
	{
		internal static List<Coroutine> running = new List<Coroutine>();
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		float resumeAt;
		int frame;

		// Runs up to the next yield; false once the routine has ended.
		internal bool Step()
		{
			if (!routine.MoveNext())
				return false;
			var wait = routine.Current as WaitForSeconds;
			resumeAt = Time.now + (wait == null ? 0 : wait.seconds);
			frame = SceneManager.frame;
			return true;
		}

		internal static void StepAll()
		{
			foreach (var r in running.ToArray())
				if (r.frame < SceneManager.frame && Time.now >= r.resumeAt - 0.0001f && !r.Step())
					running.Remove(r);
		}
	}
}
