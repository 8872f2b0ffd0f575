using UnityEngine;

/// <summary>
/// Rotates by the rotation vector in degrees every frame, so spin speed depends on frame rate.
/// </summary>
public class RotateTyre : MonoBehaviour {

	public Vector3 rotation;
	
	// Update is called once per frame
	void Update ()
	{
		transform.Rotate(rotation);
	}
}
