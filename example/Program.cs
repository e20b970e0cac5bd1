using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: plays one level of the gameplay scene, doing Unity's part, and prints what the
/// scripts did. Arguments: level width height [tag ...], one hit for each tag.
/// </summary>
public static class Program {

	public static int Main (string[] args) {
		if (args.Length < 3) {
			Console.WriteLine("usage: <level> <width> <height> [tag ...]");
			return 1;
		}
		Screen.SetResolution(int.Parse(args[1]), int.Parse(args[2]), true);
		PlayerPrefs.SetInt("Level", int.Parse(args[0]));
		GameplayScene scene = new GameplayScene();
		scene.Send("Start");
		scene.PrintDialog();

		scene.Touch("playButton");
		foreach (string tag in args.Skip(3)) {
			Console.WriteLine("the goat hits: " + tag);
			scene.Hit(tag);
		}
		scene.Touch("helpButton");
		scene.PrintDialog();
		scene.Touch("playButton");
		scene.Send("Update");
		Console.WriteLine("GameOver: " + PlayerPrefs.GetString("GameOver") + ", Earning: " + PlayerPrefs.GetInt("Earning") + ", scene: " + Application.loadedLevelName);

		Console.WriteLine("sprite after Start: scale " + scene.sprite.transform.localScale + ", position " + scene.sprite.transform.localPosition);
		GameObject obj = new GameObject("obj");
		obj.transform.localPosition = new Vector3(3, 2, 1);
		Console.Write("MultiScaleX of " + obj.transform.localPosition + ": ");
		MultiresolutionObject.MultiScaleX(obj);
		Console.WriteLine(obj.transform.localPosition);
		return 0;
	}
}
