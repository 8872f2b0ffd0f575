/*
 * Spawns one copy of the Environment prefab at this object's pose on Awake.
 */
using UnityEngine;

public class EnvironmentInstantiate : MonoBehaviour {

	public GameObject Environment;

	void Awake () {

		Instantiate(Environment, transform.position,transform.rotation);

	}

}
