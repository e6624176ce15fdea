/*
 * Builds the main menu scene as MenuTests does, plus a licence check, a sound toggle on its own
 * collider button and a stats screen, then runs Host frames and prints each frame's drawn GUI text
 * until one ends in quitting, which the licence causes in the first frame since the genuine check
 * reads false.
 */
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		new GameObject("Licence").AddComponent<Licence>();
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		LoadingScreenOnClick menu = new GameObject("Menu").AddComponent<LoadingScreenOnClick>();
		menu.Easy = new GameObject("Easy panel");
		menu.Medium = new GameObject("Medium panel");
		menu.MainMenu = new GameObject("Main panel");
		menu.Stats = new GameObject("Stats panel");
		menu.smooth = 5;
		GameObject button = new GameObject("Sound");
		button.AddComponent<Collider>();
		button.AddComponent<Renderer>();
		button.AddComponent<Sound>().SoundColor = button;
		new GameObject("Stats screen").AddComponent<Stats>();
		for (int frame = 1; !Host.quit; frame++)
		{
			Host.Frame();
			Console.WriteLine("frame " + frame + " drew: " + string.Join(" | ", Host.drawn));
		}
		Console.WriteLine("The application quit.");
	}
}
