// Plain stand-in for the Unity engine: no rendering, physics or sound. The host's side: the build
// list, the scene builder and the frame step.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static string[] buildList;
		public static Action<string> builder;
		internal static bool building;
		internal static int frame;

		// One frame: Awake, Start and Update of the active objects' behaviours, then coroutines,
		// then a scene load that was asked for.
		public static void Frame(float deltaTime)
		{
			frame++;
			Time.now += deltaTime * Time.timeScale;
			Input.NextFrame();
			var live = Object.FindObjectsOfType<MonoBehaviour>();
			foreach (var b in live.Where(b => !b.awoken && b.gameObject.activeInHierarchy))
			{
				b.awoken = true;
				b.Call("Awake");
			}
			foreach (var b in live.Where(b => b.awoken && !b.started && b.enabled && b.gameObject.activeInHierarchy))
			{
				b.started = true;
				b.Call("Start");
			}
			foreach (var b in live.Where(b => b.started && b.enabled && b.gameObject.activeInHierarchy))
				b.Call("Update");
			Coroutine.StepAll();
			if (Application.pending == null)
				return;
			var name = Application.pending;
			Application.pending = null;
			GameObject.all.Clear();
			Coroutine.running.Clear();
			Application.loadedLevel = Array.IndexOf(buildList, name);
			Application.loadedLevelName = name;
			Object.Say("scene: " + name);
			building = true;
			builder(name);
			building = false;
		}
	}
}
