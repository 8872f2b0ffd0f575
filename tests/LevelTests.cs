/*
 * Plays single levels through Host and checks the output lines in order: loading and objective at
 * start, pause and resume, the distance warning, being caught, reaching the goal and the saved
 * progress, the end buttons, the tyre and the environment clone.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	/// <summary>
	/// Six seconds is 120 frames of 0.05 s; the first test shows the objective panel appears only
	/// after the full 6.0 s.
	/// </summary>
	void Start(int level)
	{
		Host.Load(level);
		Run("wait 6", "click OKBtn");
	}

	[Fact]
	public void LevelStartsWithLoadingThenObjectiveThenOk()
	{
		Host.Load(1);
		Assert.Contains("StartingSound: play\nLoading: shown\n", Log);
		Run("wait 5.9");
		Assert.Null(GameObject.Find("ObjectivePanel"));
		Run("wait 0.1");
		Assert.Contains("Loading: hidden\nObjectivePanel: shown\n", Log);
		Assert.Null(GameObject.Find("PowerUp"));

		Run("click OKBtn");
		Assert.Contains("StartingSound: stop\nGamePlay: play\nObjectivePanel: hidden\nPowerUp: shown\n", Log);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void PauseFreezesAndMutesResumeRestores()
	{
		Start(1);
		// One frame after the click the panel is still absent; the test expects it, with volume
		// and time scale changed around it, only after a further 0.2 s.
		Host.Run("click PauseBtn");
		Assert.Null(GameObject.Find("PausePanel"));
		Run("wait 0.2");
		Assert.Contains("ButtonSound: play\nvolume: 0\nPausePanel: shown\ntimeScale: 0\n", Log);

		Run("click ResumeBtn");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(GameObject.Find("PausePanel"));
	}

	[Fact]
	public void WarningIsRedWithinFifteenUnits()
	{
		Host.Load(1);
		Assert.True(GameObject.Find("GreenImage").GetComponent<UnityEngine.UI.Image>().enabled);
		// The player stays at the origin, so at x 15 the distance is 15 and the warning turns red,
		// while at 16 it is green again.
		Run("move Neighbour 15 0 0");
		Assert.Contains("GreenImage: Image disabled\nRedImage: Image enabled\n", Log);
		Run("move Neighbour 16 0 0");
		Assert.Contains("GreenImage: Image enabled\nRedImage: Image disabled\n", Log);
	}

	[Fact]
	public void CaughtOnceFailsTheLevel()
	{
		Start(1);
		// At x 2 the distance equals the CaughtDistance of 2 that Host sets, so one frame is
		// enough to be caught.
		Run("move Neighbour 2 0 0", "wait 0.05");
		Assert.Contains("Marr Gayee :-(\nFailSound: shown\nGamePlay: stop\nPlayerCam: hidden\nNeighbourCam: shown\nNeighbour: Scary\nAI: hidden\nWaypoint Route: hidden\n", Log);
		Assert.True(GameObject.Find("Player").GetComponent<Rigidbody>().isKinematic);
		Run("wait 1");
		Assert.Contains("ScratchImage: shown", Log);
		Run("wait 2");
		Assert.Contains("ScratchImage: hidden\nPowerUp: hidden\ntimeScale: 0\nLevelFailPanel: shown\nvibrate\n", Log);

		// The fail panel froze time, so the test restores it to check that a second catch does not
		// vibrate again.
		Time.timeScale = 1;
		Run("move Neighbour 1 0 0", "wait 4");
		Assert.Equal(1, Count("vibrate"));
	}

	[Fact]
	public void NotCaughtWhileInvisible()
	{
		Start(1);
		GameObject.Find("Player").GetComponent<PlayerScript>().isInVisible = true;
		Run("move Neighbour 1 0 0", "wait 4");
		Assert.DoesNotContain("LevelFailPanel", Log);
	}

	[Theory]
	[InlineData(3, "Target", 1, 3)]
	[InlineData(3, "Target", 5, 5)]
	[InlineData(10, "TargetL10", 1, 1)]
	public void GoalCompletesAndRaisesProgress(int level, string goal, int before, int after)
	{
		// opl holds the saved progress: finishing level 3 raises 1 to 3 but leaves 5 alone, while
		// finishing level 10 leaves 1 unchanged.
		PlayerPrefs.SetInt("opl", before);
		Start(level);
		Run("enter " + goal);
		Assert.NotNull(GameObject.Find("Particles"));
		Assert.Equal(level == 10, GameObject.Find("L10Cam") != null);
		Run("wait 1");
		Assert.Contains("GamePlay: stop\nCompleteSound: play\n", Log);
		Run("wait 3");
		Assert.Contains("timeScale: 0\nLevelCompPanel: shown\nvibrate\n", Log);
		Assert.Equal(after, PlayerPrefs.GetInt("opl"));
	}

	[Fact]
	public void EndButtonsShowAnAdAndLeave()
	{
		Host.Load(2);
		Run("click NextBtn");
		Assert.Equal(1, Count("ad: interstitial"));
		Assert.Equal("LevelsScene", Application.loadedLevelName);

		Host.Load(2);
		// Time is frozen by hand to check that MainMenuBtn sets the time scale back to 1 before
		// leaving.
		Time.timeScale = 0;
		Run("click MainMenuBtn");
		Assert.Equal(2, Count("ad: interstitial"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TyreTurnsEachFrame()
	{
		Host.Load(1);
		var tyre = GameObject.Find("Tyre").transform;
		var before = tyre.rotation.eulerAngles.z;
		Run("wait 0.1");
		Assert.Equal(before + 10, tyre.rotation.eulerAngles.z);
	}

	[Fact]
	public void EnvironmentStandsAtTheSpawner()
	{
		Host.Load(1);
		var copy = GameObject.Find("Environment(Clone)");
		Assert.Equal(GameObject.Find("EnvironmentSpawner").transform.position, copy.transform.position);
	}
}
