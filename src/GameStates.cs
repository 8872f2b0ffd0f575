using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameStates : MonoBehaviour {

	public GameObject LevelCompPanel,LevelFailPanel;
	int counter1,counter2;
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
		
		
		// counter2 keeps the fail panel and vibration from repeating if LevelFail is called more
		// than once.
		if (counter2 == 0)
		{

			

			Time.timeScale = 0.0f;
			LevelFailPanel.SetActive(true);
			Handheld.Vibrate ();

		}
		counter2 = 1;

		
	}
	
	/// <summary>
	/// Waits 2 s on scaled time before freezing, so the completion moment stays visible. counter1
	/// allows a single save and vibration.
	/// </summary>
	IEnumerator Waittocomplete() {
		
		
		
		yield return new WaitForSeconds (2.0f);

		
		Time.timeScale=0.0f;
		LevelCompPanel.SetActive (true);
		
		
		if (counter1 == 0)
		{
			Handheld.Vibrate ();
			// "opl" holds the highest completed scene build index. Level10 is excluded and the
			// value only ever rises, e.g. finishing index 3 when opl is 2 stores 3.
			if (Application.loadedLevelName != "Level10") {
				
				if (PlayerPrefs.GetInt ("opl") < Application.loadedLevel) {
					PlayerPrefs.SetInt ("opl", Application.loadedLevel);
					
				}
				
				
			}
			counter1 =1 ;
		}
		
	}
}
