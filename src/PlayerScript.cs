/*
 * Runs the player's catch, door and goal logic each frame and on trigger contacts. Update measures
 * the distance to Neighbour and shows red within 15 units, green beyond. Within CaughtDistance,
 * while not invisible, it sets isfail once, guarded by caught. isfail then starts waitforfail,
 * which plays the caught sequence and ends in GameStates.LevelFail on Canvas. Target or TargetL10
 * triggers run a completion coroutine ending in LevelComplete. Door-tagged triggers write their
 * number to GameManager.Instance.Door and show DoorBtn; exiting one clears both.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerScript : MonoBehaviour {
	
	/// <summary>
	/// Zero until waitforfail first runs, then 1 for good, so the caught sequence plays at most
	/// once.
	/// </summary>
	private int failCounter;
	/// <summary>
	/// Catch radius compared with &lt;=, separate from the fixed 15-unit warning radius used for
	/// the indicator.
	/// </summary>
	public float CaughtDistance;
	public Transform Neighbour;
	public GameObject PlayerCam;
	public GameObject NeighbourCam;
	public GameObject L10Cam;
	public AnimationClip Scary;
	public GameObject DoorBtn;
	public GameObject Particles;
	public GameObject FailSound;
	public GameObject ScratchImage;
	/// <summary>
	/// Set by Update on a catch; the next Update starts waitforfail, which clears it before its
	/// first yield.
	/// </summary>
	public bool isfail;
	public Image redImage;
	public Image greenImage;
	/// <summary>
	/// While true the player cannot be caught, though the red/green indicator still updates.
	/// </summary>
	public bool isInVisible;
	/// <summary>
	/// Latches to 1 on the first catch so the catch branch runs at most once.
	/// </summary>
	private int caught = 0;
	/// <summary>
	/// Latest player-to-Neighbour distance, refreshed every Update.
	/// </summary>
	public float dist;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// Checked before the distance test, so a catch set lower down is acted on in the following
		// frame.
		if(isfail)
		{
		StartCoroutine(waitforfail());
		}
		dist = Vector3.Distance(gameObject.transform.position, Neighbour.transform.position);

		// Example: dist 12 or exactly 15 shows red because the test is <=; dist 15.1 shows green.
		if(dist <= 15f)
		{
			greenImage.enabled = false;
			redImage.enabled = true;
		}
		else
		{
			greenImage.enabled = true;
			redImage.enabled = false;

		}
		// All three must hold: within CaughtDistance, not invisible, and caught still 0.
		if(dist <= CaughtDistance && isInVisible == false && caught == 0)
		{
			print("Marr Gayee :-(");
			isfail = true;
			caught = 1;
		}
	}

	/// <summary>
	/// Caught sequence: stops GamePlay music, turns Neighbour toward the player, freezes physics,
	/// swaps to NeighbourCam with the Scary clip, then disables the AIFinal and Waypoint Route
	/// objects.
	/// </summary>
	IEnumerator waitforfail()
	{  
		// failCounter is set before the first yield, so a second start of this coroutine does
		// nothing.
		if(failCounter == 0)
		{
		failCounter = 1;
		// Clearing the flag keeps Update from restarting this coroutine every frame.
		isfail = false;
		FailSound.SetActive(true);
		// GamePlay is found by name; if it is absent, GetComponent is called on null and throws.
		GameObject.Find("GamePlay").GetComponent<AudioSource>().Stop();
		Neighbour.LookAt(gameObject.transform);
		// Kinematic stops physics from moving the player during the sequence.
		GetComponent<Rigidbody>().isKinematic = true;
		PlayerCam.SetActive(false);
        NeighbourCam.SetActive(true);
        Neighbour.GetComponent<Animation>().Play(Scary.name);
		GameObject.FindGameObjectWithTag("AIFinal").SetActive(false);
		GameObject.Find("Waypoint Route").SetActive(false);
        // LevelFail comes 3 seconds after the catch: 1 s, then 2 s with ScratchImage shown.
        yield return new WaitForSeconds(1f);
		ScratchImage.SetActive(true);
        yield return new WaitForSeconds(2f);
		ScratchImage.SetActive(false);
		GameObject.Find("Canvas").GetComponent<GameStates>().LevelFail();
     	}
	}



	/// <summary>
	/// Calls LevelFail directly, with none of the camera, sound or delay steps of waitforfail.
	/// </summary>
	void fail()
	{
      GameObject.Find("Canvas").GetComponent<GameStates>().LevelFail();
	}

	/// <summary>
	/// Each tag test is independent. For example, entering a D16 trigger sets Door to 16 and shows
	/// DoorBtn.
	/// </summary>
	public void OnTriggerEnter(Collider trig)
	{
		if(trig.gameObject.tag == "Target")
		{
			print("Sahi Ha");
			StartCoroutine(waittocomplete());
		}

		if(trig.gameObject.tag == "TargetL10")
		{
			print("Sahi Ha");
			StartCoroutine(waittocompleteL10());
		}
		if(trig.gameObject.tag == "D9")
		{
			GameManager.Instance.Door = 9;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D16")
		{
			GameManager.Instance.Door = 16;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D17")
		{
			GameManager.Instance.Door = 17;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D18")
		{
			GameManager.Instance.Door = 18;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D19")
		{
			GameManager.Instance.Door = 19;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D21")
		{
			GameManager.Instance.Door = 21;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D22")
		{
			GameManager.Instance.Door = 22;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D23")
		{
			GameManager.Instance.Door = 23;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D35")
		{
			GameManager.Instance.Door = 35;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D25")
		{
			GameManager.Instance.Door = 25;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D26")
		{
			GameManager.Instance.Door = 26;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D10")
		{
			GameManager.Instance.Door = 10;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D11")
		{
			GameManager.Instance.Door = 11;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D8")
		{
			GameManager.Instance.Door = 8;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D31")
		{
			GameManager.Instance.Door = 31;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D30")
		{
			GameManager.Instance.Door = 30;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D34")
		{
			GameManager.Instance.Door = 34;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D27")
		{
			GameManager.Instance.Door = 27;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D12")
		{
			GameManager.Instance.Door = 12;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D13")
		{
			GameManager.Instance.Door = 13;
			DoorBtn.SetActive(true);
		}
		if(trig.gameObject.tag == "D20")
		{
			GameManager.Instance.Door = 20;
			DoorBtn.SetActive(true);
			print ("door20");
		}
		
	}
	/// <summary>
	/// Any listed door tag resets Door to 0 and hides DoorBtn, whatever door number is stored at
	/// that moment.
	/// </summary>
	public void OnTriggerExit(Collider trig)
	{
		if(trig.gameObject.tag == "D9")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D16")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D17")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D18")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D19")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D21")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D22")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D23")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D35")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D25")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D26")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D10")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D11")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D8")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D31")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D30")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D34")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D27")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D12")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D13")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
		if(trig.gameObject.tag == "D20")
		{
			GameManager.Instance.Door = 0;
			DoorBtn.SetActive(false);
		}
	}

	/// <summary>
	/// Goal sequence: particles on and physics frozen at once, music swapped for CompleteSound
	/// after 1 s, LevelComplete after 2 s in all.
	/// </summary>
	IEnumerator waittocomplete()
	{
			Particles.SetActive(true);
			GetComponent<Rigidbody>().isKinematic = true;

			yield return new WaitForSeconds (1f);
			GameObject.Find("GamePlay").GetComponent<AudioSource>().Stop();
			GameObject.Find("CompleteSound").GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds (1f);
			GameObject.Find("Canvas").GetComponent<GameStates>().LevelComplete();
	}

	/// <summary>
	/// Same timing as waittocomplete, but it also switches from PlayerCam to L10Cam before the
	/// first wait.
	/// </summary>
	IEnumerator waittocompleteL10()
	{
			Particles.SetActive(true);
			GetComponent<Rigidbody>().isKinematic = true;
			PlayerCam.SetActive(false);
			L10Cam.SetActive(true);
			yield return new WaitForSeconds (1f);
			GameObject.Find("GamePlay").GetComponent<AudioSource>().Stop();
			GameObject.Find("CompleteSound").GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds (1f);
			GameObject.Find("Canvas").GetComponent<GameStates>().LevelComplete();			
	}
}
