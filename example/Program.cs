/*
 * Builds a scene of empty GameObjects for TempGameManager and prints what it set up for one level.
 * LoadScene creates the manager and fills each GameObject field it needs by reflection, then sends
 * Awake and then Start. Main stores the level, loads, advances time 3 s and reads back the active
 * objects and shared settings. The tests reuse Fields and EnvironmentClone.
 */
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// args[0] must parse as an integer, or this throws before any scene exists; it is stored
		// before LoadScene so it is in place when Awake and Start run.
		PlayerPrefs.SetInt("LevelSelected", int.Parse(args[0]));
		TempGameManager manager = LoadScene();
		// Runs Invoke calls queued during loading that fall due within 3 s, so the collider count
		// below reflects them.
		Time.Advance(3f);
		GameObject level = Fields(manager, "Level_", 16).FirstOrDefault(obj => obj.activeSelf);
		GameObject env = Fields(manager, "Env", 4).FirstOrDefault(obj => obj.activeSelf);
		// EnvironmentClone throws when no clone exists, so it is called only for an active
		// environment.
		Transform clone = env == null ? null : EnvironmentClone(env);
		Console.WriteLine("Active level: " + (level?.name ?? "none"));
		Console.WriteLine("Active environment: " + (env == null ? "none" : env.name + ", holding " + clone.gameObject.name + " under " + clone.parent.gameObject.name));
		Console.WriteLine("Control position: " + manager.Control.transform.position);
		Console.WriteLine("Skybox: " + (RenderSettings.skybox?.name ?? "none"));
		Console.WriteLine("EnemyAI.ActiveRange: " + EnemyAI.ActiveRange);
		Console.WriteLine("Application.targetFrameRate: " + Application.targetFrameRate);
		Console.WriteLine("AudioListener.volume: " + AudioListener.volume);
		MeshCollider[] colliders = clone == null ? new MeshCollider[0] : clone.gameObject.GetComponentsInChildren<MeshCollider>();
		Console.WriteLine("Static mesh colliders of the environment clone after 3 s: " + colliders.Count(collider => collider.gameObject.isStatic) + " of " + colliders.Length);
	}

	public static TempGameManager LoadScene()
	{
		TempGameManager manager = new GameObject("GameManager").AddComponent<TempGameManager>();
		manager.Control = new GameObject("Control");
		for (int i = 1; i <= 16; i++)
		{
			Field(manager, "Level_" + i).SetActive(false);
		}
		for (int i = 1; i <= 4; i++)
		{
			GameObject env = Field(manager, "Env" + i);
			env.SetActive(false);
			// Env{i}Parent becomes a child of Env{i}, so anything placed under it is found when
			// EnvironmentClone searches Env{i}.
			Field(manager, "Env" + i + "Parent").transform.parent = env.transform;
			GameObject prefab = Field(manager, "InstantiateEnv" + i);
			// Each prefab gets two children, Mesh1 and Mesh2, each with a MeshCollider, so a copy
			// holds two colliders.
			for (int part = 1; part <= 2; part++)
			{
				GameObject mesh = new GameObject("Mesh" + part);
				mesh.AddComponent<MeshCollider>();
				mesh.transform.parent = prefab.transform;
			}
		}
		// Index i-1 holds level i, e.g. level 3 at index 2 is (30, 0, 3).
		manager.Player_Positions_AcordToLevel = Enumerable.Range(1, 16).Select(i => new Vector3(10 * i, 0, i)).ToArray();
		manager.Skybox_According_To_Level = Enumerable.Range(1, 4).Select(i => new Material { name = "Skybox" + i }).ToArray();
		manager.gameObject.SendMessage("Awake");
		manager.gameObject.SendMessage("Start");
		return manager;
	}

	public static GameObject[] Fields(TempGameManager manager, string prefix, int count)
	{
		return Enumerable.Range(1, count).Select(i => (GameObject)typeof(TempGameManager).GetField(prefix + i).GetValue(manager)).ToArray();
	}

	public static Transform EnvironmentClone(GameObject env)
	{
		return env.GetComponentsInChildren<Transform>().First(t => t.gameObject.name.EndsWith("(Clone)"));
	}

	static GameObject Field(TempGameManager manager, string name)
	{
		GameObject obj = new GameObject(name);
		typeof(TempGameManager).GetField(name).SetValue(manager, obj);
		return obj;
	}
}
