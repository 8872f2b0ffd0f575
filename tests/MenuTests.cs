/*
 * Drives the splash, main menu and level list through Host: sound switching, links, quitting, the
 * banner and Chartboost ads, unlocking buttons by saved progress, clearing it with R, and the
 * loading counter.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void SplashTurnsSoundOnShowsLogoThenMainMenu()
	{
		// Sounds is set to 0 first, so the check shows the splash setting it back to 1 within
		// Load's two frames.
		GameManager.Instance.Sounds = 0;
		Host.Load(0);
		Assert.Equal(1, GameManager.Instance.Sounds);

		// The logo appears between 3.9 and 4.1 s, and the main menu loads between 8.9 and 9.1 s
		// after Load.
		Run("wait 3.9");
		Assert.DoesNotContain("CharactersLogoImage: shown", Log);
		Run("wait 0.2");
		Assert.Contains("CharactersLogoImage: shown", Log);
		Run("wait 4.8");
		Assert.Equal("Splash", Application.loadedLevelName);
		Run("wait 0.2");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void MainMenuShowsBannerSwitchesSoundOpensLinksQuitsAndPlays()
	{
		Host.Load(11);
		Assert.Contains("ad: banner at Top", Log);

		Run("click SoundsOff");
		Assert.Equal(0, AudioListener.volume);
		Assert.Null(GameObject.Find("SoundOffBtn"));
		Assert.NotNull(GameObject.Find("SoundOnBtn"));
		Run("click SoundsOn");
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(GameObject.Find("SoundOnBtn"));

		Run("click RateUs", "click MoreFun");
		Assert.Equal(2, Count("url: #"));
		Run("click Exit");
		Assert.True(Host.quit);
		Host.quit = false;
		Run("key Escape");
		Assert.True(Host.quit);
		Host.quit = false;

		Run("click PlayBtn");
		Assert.Equal("LevelsScene", Application.loadedLevelName);
	}

	[Fact]
	public void LevelListUnlocksUpToProgressLoadsLevelsGoesBackAndClears()
	{
		// With progress 2, the first three buttons, indices 0 to 2, are unlocked and the rest keep
		// their lock image.
		PlayerPrefs.SetInt("opl", 2);
		Host.Load(12);
		var levels = Object.FindObjectsOfType<LevelsSceneScript>()[0].levels;
		for (int i = 0; i < 10; i++)
		{
			Assert.Equal(i <= 2, levels[i].GetComponent<Button>().interactable);
			Assert.Equal(i <= 2, levels[i].GetComponent<Animator>().enabled);
			Assert.Equal(i > 2, levels[i].transform.Find("Lock").GetComponent<Image>().enabled);
		}

		GameManager.Instance.Sounds = 0;
		Run("key R");
		Assert.Equal(0, PlayerPrefs.GetInt("opl"));
		Assert.Equal(0, AudioListener.volume);

		Run("click Back");
		Assert.Contains("ad: Chartboost interstitial", Log);
		Assert.Equal("MainMenu", Application.loadedLevelName);

		Host.Load(12);
		Run("key Escape");
		Assert.Equal("MainMenu", Application.loadedLevelName);

		Host.Load(12);
		Run("click Level3");
		Assert.EndsWith("Loading: shown\nscene: Level3\n", Log);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void LoadingCountsToHundredInQuarterSeconds()
	{
		Host.Load(1);
		Run("wait 4.9");
		// In 4.9 s the counter shows 19 values, and 0.25 s later the 20th; they run from 05 to 100
		// in steps of five.
		Assert.Equal(19, Log.Split('\n').Count(l => l.StartsWith("Numbers: ")));
		Run("wait 0.25");
		var numbers = Log.Split('\n').Where(l => l.StartsWith("Numbers: ")).Select(l => l.Substring(9).TrimEnd());
		Assert.Equal(Enumerable.Range(1, 20).Select(i => (i * 5).ToString("00")), numbers);
	}
}
