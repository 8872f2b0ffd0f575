/*
 * Holds game-wide settings and progress as public fields on one lazily created object, which other
 * scripts reach through GameManager.Instance. It is not a MonoBehaviour, so it belongs to no scene
 * and keeps its values across scene loads while the app runs, but nothing here saves them to disk.
 */
using UnityEngine;

public class GameManager{

	static GameManager instance = null;
	/// <summary>
	/// Door selects which door DoorScript.DoorOpen toggles. The scene scripts read Sounds as 0 for
	/// muted and 1 for full volume, and any other value leaves the listener volume unchanged.
	/// </summary>
	public int Level=1,LevelUnlock=1,Door,Sounds,Controls,Mode,Vehicle	;
	public bool race=false,SoundOnIdle=false,Gamewin=false,isSeatBeltOn=false,isEngineOn=false;
	public int currentCamera;
	public Camera camera;
	public float steerAngle;
	public int timerTime=0000;
	public int mainMenuAdsCounter;
	public int finalSceneAdsCounter;
	public int numBoxes=0;
	public int SelSceneAdsCounter;
	public int MainSceneAdsCounter;
	public bool isNextLevelLoaded;
	public bool IsFirstTime=false;
	public bool IsFirstTimeADMob=false;
	public bool isTheifCaught=false;
	public bool isReqProduct = false;
	public int chartboostCounter = 0;
	public bool isChartBoostEnable = true; 
	public string collisionObj="random";
	public int score=0;
	GameObject gameSound;
	public GameObject SpeedText;
	public bool donate = false;
	public int addCounter;
	public bool restoreButtonClicked=false;
	public bool pauseStatus=false;
	public string Addstatus;
	
	public bool gameoverStatus=false;
	public bool startTimer=false;
	public bool countingStatus=false;
	public bool DialogEnable=false;

	public int currentLevel= 1;
	
	public int selectedTrack=1;
	public int selectedMode=2;
	public int selectedCar=1;

	public bool isbreakenable=true;
	public bool helpEnable=true;

	/// <summary>
	/// The constructor is private, so Instance is the only way to obtain the object.
	/// </summary>
	GameManager()
	{


	}

	public static GameManager Instance
	{
		get
		{
			// The object is created on first access and the same one is returned afterwards.
			if(instance==null)
			{

				instance = new GameManager();

			}
			return instance;
		}
	}
	public void remove_ads() {
		
	}
	
	
}
