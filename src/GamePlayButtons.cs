/*
 * Drives the in-level UI: a start sequence, pause and resume, and buttons that leave the level.
 * Start shows Loading for 6 s while StartingSound plays, then shows the objective panel. OKBtn
 * stops that sound, starts the GamePlay music and sets isGameStart, which GameStates polls to show
 * the power-up. Pausing mutes AudioListener and sets Time.timeScale to 0, while ResumeBtn and
 * MainMenuBtn set it back to 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GamePlayButtons : MonoBehaviour {

	public GameObject ObjectivePanel,PausePanel,Loading;
	public bool isGameStart;
	static int Counter;
	void Awake () {
		
		if (GameManager.Instance.Sounds == 0) {
			
			AudioListener.volume=0;
			
		}
		
		if (GameManager.Instance.Sounds == 1) {
			
			AudioListener.volume=1;
			
		}
		
		
	}

	void Start () {
		isGameStart=false;
		StartCoroutine(waittostart());
	}
	

	void Update () {

	}

	public void PauseBtn(){
		StartCoroutine(waitpause());
	}
	public void ResumeBtn(){
		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		Time.timeScale=1.0f;
		
		if (GameManager.Instance.Sounds == 0) {
			
			AudioListener.volume=0;
			
		}
		
		if (GameManager.Instance.Sounds == 1) {
			
			AudioListener.volume=1;
			
		}
		PausePanel.SetActive(false);
		
	}
	public void NextBtn(){

		AdsManager.instance.ShowAd ();
		Application.LoadLevel("LevelsScene");
	}
	public void ReplayBtn(){

		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		AdsManager.instance.ShowAd ();

		
		Application.LoadLevel("LevelsScene");

	}
	
	
	public void MainMenuBtn(){
		
				GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		AdsManager.instance.ShowAd ();
		// Time.timeScale is global and carries over into the next scene, so it is reset here in
		// case the pause panel had set it to 0.
		Time.timeScale=1.0f;
		Application.LoadLevel("MainMenu");
		
		
		
	}
	public void OKBtn(){
		
		Time.timeScale=1.0f;
		GameObject.Find("StartingSound").GetComponent<AudioSource>().Stop();
		GameObject.Find("GamePlay").GetComponent<AudioSource>().Play();
		isGameStart=true;
		ObjectivePanel.SetActive(false);
	}
	
	IEnumerator waitpause(){
		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		// WaitForSeconds counts scaled time. This wait runs before timeScale drops to 0, so it
		// completes and lets the click sound start before the listener is muted.
		yield return new WaitForSeconds(0.2f);
		AudioListener.volume=0;
		PausePanel.SetActive(true);
		Time.timeScale=0.0f;
	}
	IEnumerator waittostart(){
		GameObject.Find("StartingSound").GetComponent<AudioSource>().Play();
		Loading.SetActive(true);
		// Six seconds of scaled time pass before the objective panel appears.
		yield return new WaitForSeconds(6.0f);
		Loading.SetActive(false);
		ObjectivePanel.SetActive(true);
	}
}
