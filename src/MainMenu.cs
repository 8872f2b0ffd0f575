/*
 * Main menu controller: Start shows the banner and resets Time.timeScale to 1, and Update quits on
 * Escape. Update also copies GameManager.Instance.Sounds into listener volume and button
 * visibility every frame, and the button handlers play the ButtonSound source before acting.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour {

	public GameObject SoundOnBtn;

	public GameObject SoundOffBtn;


	// Use this for initialization
	void Start ()
	{
        AdsManager.instance.ShowBanner();
        Time.timeScale = 1f;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
	 	}
		// Only 0 and 1 are handled; any other value leaves volume and buttons as they were. When
		// sound is on, the off button is the one shown.
		if(GameManager.Instance.Sounds == 0)
		{
			AudioListener.volume = 0;
			SoundOffBtn.SetActive(false);
			SoundOnBtn.SetActive(true);
		}
		if(GameManager.Instance.Sounds == 1)
		{
			AudioListener.volume = 1;
			SoundOffBtn.SetActive(true);
			SoundOnBtn.SetActive(false);
		}
	}

	public void PlayBtn ()
	{
		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		Application.LoadLevel("LevelsScene");
	}

	public void RateUs ()
	{
		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		Application.OpenURL("#");
	}
	public void MoreFun ()
	{
		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		Application.OpenURL("#");
	}
	public void Exit ()
	{
		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		Application.Quit();
	}
	public void SoundsOn ()
	{
		// Only the flag changes here; Update applies volume and buttons on the next frame.
		GameManager.Instance.Sounds = 1;
	}
	public void SoundsOff ()
	{
		GameManager.Instance.Sounds = 0;
	}
}
