using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Splash : MonoBehaviour {
	public GameObject CharactersLogoImage;

	// Use this for initialization
	void Start () {
		// Sound is turned on at every launch, whatever was chosen before.
		GameManager.Instance.Sounds = 1;
		StartCoroutine(wait());
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The logo appears after 4 s and the main menu loads 5 s later, 9 s in all.
	/// </summary>
	IEnumerator wait()
	{
			yield return new WaitForSeconds (4f);
			CharactersLogoImage.SetActive(true);
			yield return new WaitForSeconds (5f);
			Application.LoadLevel("MainMenu");
	}
}
