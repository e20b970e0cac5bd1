using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does Unity's part for the gameplay scene: builds its objects, wires the scripts' fields as the
/// Inspector would, and sends the messages (Start, Update, touches, collisions) that the engine
/// would send.
/// </summary>
public class GameplayScene {

	public readonly List<GameObject> objects = new List<GameObject>();
	public readonly List<GameObject> icons = new List<GameObject>();
	public readonly GameObject goat;
	public readonly GameObject sprite;

	/// <summary>
	/// Loads the scene: GamePlay and Objectives on one object, each of their public GameObject
	/// fields wired to an object named after the field.
	/// </summary>
	public GameplayScene () {
		Application.LoadLevel("GamePlay");
		GameObject gamePlay = Add("GamePlay");
		MonoBehaviour[] scripts = { gamePlay.AddComponent<GamePlay>(), gamePlay.AddComponent<Objectives>() };
		foreach (MonoBehaviour script in scripts)
			foreach (var field in script.GetType().GetFields())
				if (field.FieldType == typeof(GameObject))
					field.SetValue(script, Add(field.Name));
		foreach (GameObject obj in objects.ToList()) {
			if (obj.name.ToLower().EndsWith("objective")) {
				// An icon: hidden until a level uses it, its label on a child.
				obj.SetActive(false);
				Add(obj.name + " label").AddComponent<TextMesh>().transform.parent = obj.transform;
				icons.Add(obj);
			}
			else if (obj.name.StartsWith("place"))
				obj.transform.position = new Vector3(int.Parse(obj.name.Substring(5)), 1, 0);
		}
		Find("gameTimer").SetActive(false);
		Find("playButton").AddComponent<DialogButton>();
		Find("helpButton").AddComponent<DialogButton>();
		Find("joyStick").AddComponent<JoyStick>();
		Find("scoreObject").AddComponent<ScoreScript>();
		goat = Add("goat");
		goat.AddComponent<GoatCollisionScript>();
		Add("Main Camera").AddComponent<Camera>();
		sprite = Add("sprite");
		sprite.AddComponent<SpriteRenderer>();
		sprite.AddComponent<MultiresolutionObject>();
		sprite.transform.localScale = new Vector3(2, 3, 1);
		sprite.transform.localPosition = new Vector3(3, 2, 1);
	}

	GameObject Add (string name) {
		GameObject obj = new GameObject(name);
		objects.Add(obj);
		return obj;
	}

	public GameObject Find (string name) {
		return objects.First(obj => obj.name == name);
	}

	/// <summary>Sends a message to every object, as the engine does with Start and Update.</summary>
	public void Send (string message) {
		foreach (GameObject obj in objects)
			obj.SendMessage(message);
	}

	public void Touch (string button) {
		Find(button).SendMessage("OnMouseDown");
	}

	/// <summary>The goat runs into a new tagged object whose parent is tagged with the given tag.</summary>
	public GameObject Hit (string tag) {
		GameObject group = new GameObject(tag + " group");
		group.tag = tag;
		GameObject hit = new GameObject(tag);
		hit.tag = "Obstacle";
		hit.transform.parent = group.transform;
		goat.SendMessage("OnCollisionEnter2D", new Collision2D(hit));
		return hit;
	}

	public void PrintDialog () {
		Console.WriteLine("dialog " + Shown("objectivesDialouge") + ", help button " + Shown("helpButton") + ", timer " + Shown("gameTimer")
			+ ", joystick " + (Find("joyStick").GetComponent<JoyStick>().joystickEnabled ? "on" : "off"));
		foreach (GameObject icon in icons.Where(icon => icon.activeSelf).OrderBy(icon => icon.transform.position.x))
			Console.WriteLine("  " + icon.name + " " + icon.GetComponentInChildren<TextMesh>().text + " at " + icon.transform.position);
	}

	string Shown (string name) {
		return Find(name).activeSelf ? "shown" : "hidden";
	}
}
