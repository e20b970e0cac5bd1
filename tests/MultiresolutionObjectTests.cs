/*
 * Checks the x stretch that MultiresolutionObject applies for screen size: once through Start on
 * the scene's sprite and once through the static MultiScaleX on a bare object. Each test begins
 * from a 1920x1080 screen.
 */
using UnityEngine;
using Xunit;

// The engine's state (PlayerPrefs, Screen) is static and shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MultiresolutionObjectTests {

	// (480/800) * (width/height) at 1920x1080.
	const float factor = 480f / 800 * 1920 / 1080;

	public MultiresolutionObjectTests () {
		Screen.SetResolution(1920, 1080, true);
	}

	[Fact]
	public void StartStretchesXScaleAndXPositionAndSetsLandscape () {
		// The orientation is reset first, so the Landscape check below can only pass if Start set
		// it.
		Screen.orientation = ScreenOrientation.Unknown;
		// The scene's sprite: scale (2, 3, 1), position (3, 2, 1).
		GameObject sprite = new GameplayScene().sprite;

		sprite.SendMessage("Start");

		Vector3 scale = sprite.transform.localScale, position = sprite.transform.localPosition;
		// At 1920x1080 the factor is 0.6 × 1920/1080 ≈ 1.0667, so an x scale of 2 should become
		// about 2.1333. The last argument is the number of decimal places compared.
		Assert.Equal(2 * factor, scale.x, 4);
		Assert.Equal(3 * factor, position.x, 4);
		Assert.Equal(new Vector3(scale.x, 3, 1), scale);
		Assert.Equal(new Vector3(position.x, 2, 1), position);
		Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
	}

	[Fact]
	public void MultiScaleXStretchesOnlyXPosition () {
		GameObject obj = new GameObject("obj");
		obj.transform.localPosition = new Vector3(3, 2, 1);

		MultiresolutionObject.MultiScaleX(obj);

		Vector3 position = obj.transform.localPosition;
		Assert.Equal(3 * factor, position.x, 4);
		Assert.Equal(new Vector3(position.x, 2, 1), position);
	}
}
