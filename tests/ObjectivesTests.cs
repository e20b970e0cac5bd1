using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ObjectivesTests {

	readonly StringWriter log = new StringWriter();

	public ObjectivesTests () {
		PlayerPrefs.DeleteAll();
		Screen.SetResolution(1920, 1080, true);
		Console.SetOut(log);
	}

	/// <summary>
	/// Level is stored before the scene is built and Start is sent, the same order Program uses.
	/// </summary>
	static GameplayScene StartLevel (int level) {
		PlayerPrefs.SetInt("Level", level);
		GameplayScene scene = new GameplayScene();
		scene.Send("Start");
		return scene;
	}

	static string Label (GameplayScene scene, string icon) {
		return scene.Find(icon).GetComponentInChildren<TextMesh>().text;
	}

	static bool Joystick (GameplayScene scene) {
		return scene.Find("joyStick").GetComponent<JoyStick>().joystickEnabled;
	}

	[Fact]
	public void LevelStartPlacesTheUsedIconsInOrderAndAsksForAnAd () {
		GameplayScene scene = StartLevel(2);

		string[] used = { "horseObjective", "cowObjective", "ninjaObjective" };
		for (int i = 0; i < used.Length; i++) {
			Assert.True(scene.Find(used[i]).activeSelf);
			Assert.Equal("x1", Label(scene, used[i]));
			// Place objects sit at x equal to their number, so the used icons should fill place1,
			// place2 and place3 in order.
			Assert.Equal(scene.Find("place" + (i + 1)).transform.position, scene.Find(used[i]).transform.position);
		}
		Assert.False(scene.Find("dinoObjective").activeSelf);
		Assert.False(Joystick(scene));
		Assert.Contains("AdMob stand-in: an interstitial ad was asked for", log.ToString());
	}

	[Fact]
	public void NoLevelPlaysAtOnceAndCompletesWithoutLoadingAScene () {
		GameplayScene scene = StartLevel(0);

		Assert.True(scene.Find("gameTimer").activeSelf);
		Assert.False(scene.Find("objectivesDialouge").activeSelf);
		Assert.True(Joystick(scene));
		Assert.False(scene.Find("helpButton").activeSelf);
		scene.Send("Update");
		Assert.Equal("LevelComplete", PlayerPrefs.GetString("GameOver"));
		Assert.Equal("GamePlay", Application.loadedLevelName);
	}

	[Fact]
	public void PlayButtonHidesTheDialogAndStartsPlay () {
		GameplayScene scene = StartLevel(2);

		scene.Touch("playButton");

		Assert.False(scene.Find("objectivesDialouge").activeSelf);
		Assert.True(scene.Find("gameTimer").activeSelf);
		Assert.True(Joystick(scene));
	}

	[Fact]
	public void GoatHitsCountByTheParentsTagOnceEachAndStopAtTheTarget () {
		GameplayScene scene = StartLevel(4);

		GameObject vehical = scene.Hit("vehical");
		// The same object is hit again, and the expected 1/4 shows it counts only once.
		scene.goat.SendMessage("OnCollisionEnter2D", new Collision2D(vehical));
		scene.Hit("horse");
		// A second horse beyond its target of 1 should leave the label at 1/1.
		scene.Hit("horse");
		scene.Hit("dragon");
		scene.Touch("helpButton");

		// After the help button the labels read hits/target, while at level start they read x
		// followed by the target.
		Assert.Equal("1/4", Label(scene, "vehicalObjective"));
		Assert.Equal("1/1", Label(scene, "horseObjective"));
		Assert.Equal("0/3", Label(scene, "containerObjective"));
		Assert.Equal("0/2", Label(scene, "ninjaObjective"));
	}

	[Fact]
	public void HelpButtonShowsProgressAndStopsTheJoystick () {
		GameplayScene scene = StartLevel(2);
		scene.Touch("playButton");

		scene.Touch("helpButton");

		Assert.True(scene.Find("objectivesDialouge").activeSelf);
		Assert.Equal("0/1", Label(scene, "cowObjective"));
		Assert.False(Joystick(scene));
	}

	[Fact]
	public void LevelCompletesOnceEveryTargetIsHit () {
		GameplayScene scene = StartLevel(1);
		scene.Find("scoreObject").GetComponent<ScoreScript>().score = 42;

		scene.Hit("vehical");
		scene.Send("Update");
		// With one of the two targets hit, the game is not over yet and the scene stays.
		Assert.Equal("", PlayerPrefs.GetString("GameOver"));
		Assert.Equal("GamePlay", Application.loadedLevelName);

		scene.Hit("container");
		scene.Send("Update");
		Assert.Equal(42, PlayerPrefs.GetInt("Earning"));
		Assert.Equal("LevelComplete", PlayerPrefs.GetString("GameOver"));
		Assert.Equal("Game Over", Application.loadedLevelName);

		// Building the scene sets the level name back to GamePlay, so this shows that level 16
		// also ends at its first Update.
		StartLevel(16).Send("Update");
		Assert.Equal("Game Over", Application.loadedLevelName);
	}

	[Fact]
	public void NoAdIsAskedForOnceAdsAreRemoved () {
		PlayerPrefs.SetInt(GameConstants.remove_Ads_Preference_Tag, 1);

		StartLevel(2);

		Assert.DoesNotContain("AdMob", log.ToString());
	}

	[Fact]
	public void HitsAfterTheSceneGoesAwayCountNothing () {
		GameplayScene scene = StartLevel(2);

		// OnDisable is sent as the engine would send it when the scene goes away, and later hits
		// should not count.
		scene.Send("OnDisable");
		scene.Hit("horse");
		scene.Touch("helpButton");

		Assert.Equal("0/1", Label(scene, "horseObjective"));
	}
}
