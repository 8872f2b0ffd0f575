/*
 * Runs the level-select screen. It unlocks buttons up to the value saved under the PlayerPrefs key
 * opl, which GameStates sets to the build index of a completed level, and keeps the audio volume
 * in step with GameManager's Sounds setting. Each LevelN method plays the click sound and loads
 * build index N. Back returns to MainMenu and asks AdsManager for a Chartboost ad. R clears all
 * saved prefs and Escape goes back to the menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelsSceneScript : MonoBehaviour {

	public GameObject[] levels;
	public GameObject Loading;
	public static int Counter;

	void Start ()
	{
		Time.timeScale=1.0f;

		if (GameManager.Instance.Sounds == 0) {
			
			AudioListener.volume=0;
			
		}
		
		if (GameManager.Instance.Sounds == 1) {
			
			AudioListener.volume=1;
			
		}

		// With no saved value, GetInt returns 0, so a fresh install unlocks only levels[0].
		// Example: if opl is 3, the loop below unlocks levels[0] to levels[3], four buttons in
		// all.
		int lastUnlocked = PlayerPrefs.GetInt ("opl");
		
		// The loop runs up to and including lastUnlocked, so levels needs at least opl + 1 entries,
		// or the indexing throws.
		for (int i=0;i<=lastUnlocked;i++) {
			
			levels[i].GetComponent<Button>().interactable=true;
			levels[i].GetComponent<Animator>().enabled=true;
			// Each button needs a child named Lock that carries an Image. Otherwise Find returns
			// null and this line throws.
			levels[i].transform.Find("Lock").GetComponent<Image>().enabled=false;
			
		}
		
		
		
		
	}

	void Update () {

		if (Input.GetKeyDown(KeyCode.R)) {


			// This wipes every saved key, including opl, so the next time this scene starts only
			// the first button is unlocked.
			PlayerPrefs.DeleteAll();
		}

		// The volume is checked every frame, so a change to Sounds made elsewhere takes effect
		// here without reloading the scene.
		if (GameManager.Instance.Sounds == 1) {
			AudioListener.volume=1;
		}
		if (GameManager.Instance.Sounds == 0) {
			AudioListener.volume=0;
		}

	
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel ("MainMenu");
			
		}
	}

	public void Level1() {

		
		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(1);
		Loading.SetActive(true); 
	}
	public void Level2() {


		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(2);
		Loading.SetActive(true); 
	}
	public void Level3() {


		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(3);
		Loading.SetActive(true); 
	}
	public void Level4() {


		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(4);
		Loading.SetActive(true); 
	}
	public void Level5() {


		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(5);
		Loading.SetActive(true); 
	}
	public void Level6() {

		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(6);
		Loading.SetActive(true); 
	}
	public void Level7() {


		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(7);
		Loading.SetActive(true); 
	}
	public void Level8() {

		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(8);
		Loading.SetActive(true); 
	}
	public void Level9() {


		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(9);
		Loading.SetActive(true); 
	}

	public void Level10() {


		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel(10);
		Loading.SetActive(true); 
	}
	public void Back(){

		GameObject.Find("ButtonSound").GetComponent<AudioSource>().Play();
		
		Application.LoadLevel ("MainMenu");
		Loading.SetActive(true); 
		
		AdsManager.instance.ShowChartboost ();

	}


}
