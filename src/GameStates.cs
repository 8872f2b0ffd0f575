using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameStates : MonoBehaviour {

	public GameObject LevelCompPanel,LevelFailPanel;
	int completeCounter,failCounter;
	bool isShow;
	public GameObject powerUpPrefab;

	void Start () {
		
		
		powerUpPrefab.SetActive(false);
		
	}
	
	void Update () {
		
		
		// GamePlayButtons must be on the same GameObject. isShow makes the power-up appear only
		// once, the first frame the game starts.
		if (GetComponent<GamePlayButtons>().isGameStart == true && isShow==false) {
			
			isShow = true;
			
			powerUpPrefab.SetActive(true);

		}
		
		
	}
	
	public void LevelComplete() {
		
		powerUpPrefab.SetActive(false);
		StartCoroutine (Waittocomplete ());
		
	}
	
	
	
	public void LevelFail() {
		
		
		powerUpPrefab.SetActive(false);
		
		
		// failCounter keeps the fail panel and vibration from repeating if LevelFail is called
		// more than once.
		if (failCounter == 0)
		{

			

			Time.timeScale = 0.0f;
			LevelFailPanel.SetActive(true);
			Handheld.Vibrate ();

		}
		failCounter = 1;

		
	}
	
	/// <summary>
	/// Waits 2 s on scaled time before freezing, so the completion moment stays visible.
	/// completeCounter allows a single save and vibration.
	/// </summary>
	IEnumerator Waittocomplete() {
		
		
		
		yield return new WaitForSeconds (2.0f);

		
		Time.timeScale=0.0f;
		LevelCompPanel.SetActive (true);
		
		
		if (completeCounter == 0)
		{
			Handheld.Vibrate ();
			// "opl" holds the highest completed scene build index. Level10 is excluded and the
			// value only ever rises, e.g. finishing index 3 when opl is 2 stores 3.
			if (Application.loadedLevelName != "Level10") {
				
				if (PlayerPrefs.GetInt ("opl") < Application.loadedLevel) {
					PlayerPrefs.SetInt ("opl", Application.loadedLevel);
					
				}
				
				
			}
			completeCounter =1 ;
		}
		
	}
}
