/*
 * Shared base for scene tests: each test object resets Host against its own fresh temporary prefs
 * directory, builds tagged boxes with a sized collider and a renderer, and compares vectors within
 * tolerance.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
	/// <summary>
	/// xUnit builds a new instance per test, so every test gets a distinct directory.
	/// </summary>
	protected readonly string prefs = Directory.CreateTempSubdirectory().FullName;

	protected Scene() { Host.Reset(prefs); }

	protected static GameObject Box(string name, float x, float y, float width, float height, string tag = "Untagged")
	{
		GameObject o = new GameObject(name);
		o.tag = tag;
		o.transform.position = new Vector3(x, y, 0);
		o.AddComponent<Collider>().size = new Vector3(width, height, 1);
		o.AddComponent<Renderer>();
		return o;
	}

	/// <summary>
	/// Each axis may differ by up to 0.01.
	/// </summary>
	protected static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 0.01f);
		Assert.Equal(expected.y, actual.y, 0.01f);
		Assert.Equal(expected.z, actual.z, 0.01f);
	}
}
