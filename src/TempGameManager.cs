/*
 * Sets up the gameplay scene for the level number stored in the "LevelSelected" player preference,
 * and then shows or turns off an interstitial ad. Awake resets shared static state and handles
 * each level from 1 to 16. For that level it copies one of four environment prefabs, turns that
 * environment on, enables the matching level object through ActivateLevel, moves Control to the
 * level's start point, and picks a skybox and an enemy activation range. Three seconds later an
 * Invoke runs TurnToStatic to mark the collider objects in the environment roots as static. Start,
 * which Unity calls after Awake, handles ads.
 */
using UnityEngine;

public class TempGameManager : MonoBehaviour {

	/// <summary>
	/// Set to this component in Awake so other scripts can reach the scene's manager. Because it is
	/// static it outlives the scene and refers to the manager that woke most recently.
	/// </summary>
	public static TempGameManager Instance = null;
	/// <summary>
	/// The object placed at the level's start point in Awake. For every level except 1 it is first
	/// detached from its parent.
	/// </summary>
	public GameObject Control;
	/// <summary>
	/// ActivateLevel leaves exactly one of these sixteen active, the one whose number equals
	/// LevelSelected. All sixteen must be assigned, because each branch of ActivateLevel touches
	/// every one of them.
	/// </summary>
	public GameObject Level_1,Level_2,Level_3,Level_4,Level_5,Level_6,Level_7,Level_8,Level_9,Level_10,Level_11,Level_12,Level_13,Level_14,Level_15,Level_16;
	public GameObject[]PlayerControls;
	/// <summary>
	/// Start points indexed by level minus one, so at least 16 entries are needed. For example,
	/// level 7 reads entry 6. Level 1's entry is applied as a world position. The others are
	/// applied as a local position after Control is detached, which makes them world positions too.
	/// </summary>
	public Vector3[] Player_Positions_AcordToLevel;
	/// <summary>
	/// Indexed by environment minus one: levels on Env1 use 0, Env2 uses 1, Env3 uses 2 and Env4
	/// uses 3, so four entries are required.
	/// </summary>
	public Material[] Skybox_According_To_Level;
	/// <summary>
	/// Environment roots. Awake switches on the one that matches the level, and TurnToStatic scans
	/// all four.
	/// </summary>
	public GameObject Env1,Env2,Env3,Env4;
	/// <summary>
	/// Prefabs that Awake copies once, through the matching EnvNInstantiation method.
	/// </summary>
	public GameObject InstantiateEnv1,InstantiateEnv2,InstantiateEnv3,InstantiateEnv4;
	/// <summary>
	/// Parents for the copies of prefabs 2 to 4. The copy of prefab 1 goes under Env1 itself.
	/// </summary>
	public GameObject Env1Parent,Env2Parent,Env3Parent,Env4Parent;
	/// <summary>
	/// Static, so Awake resets it to false; otherwise a true value from an earlier load of the
	/// scene would carry over.
	/// </summary>
	public static bool CutsceneOver;
	public bool WheelDust;

	/// <summary>
	/// Target of the delayed Invoke in Awake. It applies the per-object pass to all four
	/// environment roots, so an unassigned root throws and stops the remaining roots from being
	/// processed.
	/// </summary>
	void TurnToStatic()
	{
		TurnToStatic(Env1);
		TurnToStatic(Env2);
		TurnToStatic(Env3);
		TurnToStatic(Env4);
	}

	void  TurnToStatic(GameObject obj)
	{
		

		// With the default arguments, inactive children are skipped, so only collider objects in
		// active parts of the hierarchy are marked. Objects without a MeshCollider are left
		// unchanged.
		var arr = obj.GetComponentsInChildren<MeshCollider>();
		for(int i =0;i<arr.Length;i++)
		{
			// Marks only the GameObject that owns each collider, not its parents or its other
			// children.
			arr[i].transform.gameObject.isStatic = true;
		}

	}
		
	/// <summary>
	/// Runs after Awake. A missing RemoveAds key reads as 0, so ads are shown unless the key was
	/// stored as exactly 1.
	/// </summary>
	void Start()
	{
		
		if(PlayerPrefs.GetInt("RemoveAds")!=1)
		{
			// Shows the current interstitial, then requests a new one so another can be loaded for
			// a later show.
			AdmobAd.Instance().ShowInterstitialAd();
			AdmobAd.Instance().LoadInterstitialAd();

		}
		else
		{
			AdmobAd.Instance().DisableAd();
		}
	}
	/// <summary>
	/// Runs before Start. It resets statics, then builds the scene for LevelSelected. From level 2
	/// onward, levels cycle through environments 1, 2, 3, 4: levels 2, 6, 10 and 14 use Env1; 3, 7,
	/// 11 and 15 use Env2; 4, 8, 12 and 16 use Env3; 5, 9 and 13 use Env4; level 1 uses Env2. A
	/// value outside 1 to 16, including 0 for a missing key, matches no branch. In that case no
	/// environment is copied, no level object changes, and the skybox and EnemyAI.ActiveRange keep
	/// their previous values.
	/// </summary>
	void Awake()
	{
		Instance = this;
		CutsceneOver = false;

		// Caps rendering at 30 frames per second for the whole application, not only this scene.
		Application.targetFrameRate = 30;

		AudioListener.volume = 1f;
		// Clears the static tutorial reference so that one left over from an earlier scene is not
		// reused.
		TutorialHandling.Instance = null;
		Instance = this;

		// Each branch copies the environment first and calls ActivateLevel before moving Control.
		// The start point comes from index level minus one.
		if(PlayerPrefs.GetInt("LevelSelected") == 1)
		{
			Env2Instantiation ();
			Env2.gameObject.SetActive(true);

			// Delays the static marking by 3 seconds, so it runs after the environment copy and
			// level activation done in this frame.
			Invoke ("TurnToStatic", 3f);

			ActivateLevel();
			// Unlike the other levels, this one sets a world position and leaves Control under its
			// current parent.
			Control.transform.position = Player_Positions_AcordToLevel[0];

			RenderSettings.skybox = Skybox_According_To_Level[1];

			// Levels on Env1 to Env3 use a range of 80.
			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 2)
		{
			
			Env1Instantiation ();
			Env1.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			// With no parent, the localPosition set next is the same as a world position.
			Control.transform.parent = null;

			Control.transform.localPosition = Player_Positions_AcordToLevel[1];
			RenderSettings.skybox = Skybox_According_To_Level[0];


			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 3)
		{
			
			Env2Instantiation ();
			Env2.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);

			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[2];

			RenderSettings.skybox = Skybox_According_To_Level[1];


			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 4)
		{

			Env3Instantiation ();
			Env3.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;

			Control.transform.localPosition = Player_Positions_AcordToLevel[3];

			RenderSettings.skybox = Skybox_According_To_Level[2];

			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 5)
		{
			Env4Instantiation ();
			Env4.gameObject.SetActive(true);
			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[4];


			RenderSettings.skybox = Skybox_According_To_Level[3];


			// Levels on Env4 (5, 9 and 13) share this smaller range of 50.
			EnemyAI.ActiveRange = 50f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 6)
		{
			
			Env1Instantiation ();
			Env1.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);

			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[5];

			RenderSettings.skybox = Skybox_According_To_Level[0];

			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 7)
		{
			
			Env2Instantiation ();
			Env2.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[6];

			RenderSettings.skybox = Skybox_According_To_Level[1];

			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 8)
		{
			// Traced for level 8: the Env3 copy goes under Env3Parent, Env3 is switched on, only
			// Level_8 stays active, Control moves to entry 7, the skybox is entry 2 and the range
			// is 80.
			Env3Instantiation ();
			Env3.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;

			Control.transform.localPosition = Player_Positions_AcordToLevel[7];


			RenderSettings.skybox = Skybox_According_To_Level[2];

			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 9)
		{
			Env4Instantiation ();
			Env4.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);

			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[8];

			RenderSettings.skybox = Skybox_According_To_Level[3];

			EnemyAI.ActiveRange = 50f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 10)
		{
			
			Env1Instantiation ();
			Env1.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[9];

			RenderSettings.skybox = Skybox_According_To_Level[0];


			EnemyAI.ActiveRange = 80f;
			AudioListener.volume = 1f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 11)
		{
			
			Env2Instantiation ();
			Env2.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);

			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[10];

			RenderSettings.skybox = Skybox_According_To_Level[1];

			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 12)
		{
			Env3Instantiation ();
			Env3.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;

			Control.transform.localPosition = Player_Positions_AcordToLevel[11];

			RenderSettings.skybox = Skybox_According_To_Level[2];


			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 13)
		{
			
			Env4Instantiation ();
			Env4.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[12];

			RenderSettings.skybox = Skybox_According_To_Level[3];

			// Same Env4 setup as levels 5 and 9, with start point entry 12.
			EnemyAI.ActiveRange = 50f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 14)
		{
		
			
			Env1Instantiation ();
			Env1.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[13];


			RenderSettings.skybox = Skybox_According_To_Level[0];

			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 15)
		{
			
			Env2Instantiation ();
			Env2.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);
			ActivateLevel();
			Control.transform.parent = null;
			Control.transform.localPosition = Player_Positions_AcordToLevel[14];

			RenderSettings.skybox = Skybox_According_To_Level[1];


			EnemyAI.ActiveRange = 80f;
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 16)
		{
			Env3Instantiation ();
			Env3.gameObject.SetActive(true);
			Invoke ("TurnToStatic", 3f);

			ActivateLevel();
			Control.transform.parent = null;
			// Level 16 reads the last required entry, index 15.
			Control.transform.localPosition = Player_Positions_AcordToLevel[15];

			RenderSettings.skybox = Skybox_According_To_Level[2];

			EnemyAI.ActiveRange = 80f;
		}
	}


	/// <summary>
	/// Copies prefab 1 at the world origin with this manager's rotation, then parents the copy
	/// under Env1.
	/// </summary>
	void Env1Instantiation()
	{
		GameObject env = Instantiate (InstantiateEnv1, Vector3.zero, transform.rotation);
		// Assigning transform.parent keeps the world pose, so the three resets below are needed to
		// put the copy exactly at its parent's origin, with the parent's orientation and scale.
		env.transform.parent = Env1.transform;
		env.transform.localPosition = Vector3.zero;
		env.transform.localEulerAngles = Vector3.zero;
		env.transform.localScale = Vector3.one;
	}
	void Env2Instantiation()
	{
		// Same steps as Env1Instantiation, but the copy goes under Env2Parent.
		GameObject env = Instantiate (InstantiateEnv2, Vector3.zero, transform.rotation);
		env.transform.parent = Env2Parent.transform;
		env.transform.localPosition = Vector3.zero;
		env.transform.localEulerAngles = Vector3.zero;
		env.transform.localScale = Vector3.one;
	}
	void Env3Instantiation()
	{
		// Same steps, with the copy placed under Env3Parent.
		GameObject env = Instantiate (InstantiateEnv3, Vector3.zero, transform.rotation);
		env.transform.parent = Env3Parent.transform;
		env.transform.localPosition = Vector3.zero;
		env.transform.localEulerAngles = Vector3.zero;
		env.transform.localScale = Vector3.one;
	}
	void Env4Instantiation()
	{
		// Same steps, with the copy placed under Env4Parent.
		GameObject env = Instantiate (InstantiateEnv4, Vector3.zero, transform.rotation);
		env.transform.parent = Env4Parent.transform;
		env.transform.localPosition = Vector3.zero;
		env.transform.localEulerAngles = Vector3.zero;
		env.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Reads LevelSelected again, turns on only the matching Level_N and turns the other fifteen
	/// off. For values outside 1 to 16 nothing changes. Awake calls it after copying the
	/// environment and before moving Control.
	/// </summary>
	void ActivateLevel()
	{
		if(PlayerPrefs.GetInt("LevelSelected") == 1)
		{
			// Each branch sets all sixteen objects, so a level object left active from an earlier
			// scene state is still switched off here.
			Level_1.gameObject.SetActive(true);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 2)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(true);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 3)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(true);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 4)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(true);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 5)
		{
			
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(true);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 6)
		{
			
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(true);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 7)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(true);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 8)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(true);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 9)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(true);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 10)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(true);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 11)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(true);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 12)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(true);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);

		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 13)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(true);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 14)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(true);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 15)
		{
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(true);
			Level_16.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("LevelSelected") == 16)
		{
			// Highest level handled. Larger values fall through, so no level object is changed.
			Level_1.gameObject.SetActive(false);
			Level_2.gameObject.SetActive(false);
			Level_3.gameObject.SetActive(false);
			Level_4.gameObject.SetActive(false);
			Level_5.gameObject.SetActive(false);
			Level_6.gameObject.SetActive(false);
			Level_7.gameObject.SetActive(false);
			Level_8.gameObject.SetActive(false);
			Level_9.gameObject.SetActive(false);
			Level_10.gameObject.SetActive(false);
			Level_11.gameObject.SetActive(false);
			Level_12.gameObject.SetActive(false);
			Level_13.gameObject.SetActive(false);
			Level_14.gameObject.SetActive(false);
			Level_15.gameObject.SetActive(false);
			Level_16.gameObject.SetActive(true);
		}
	}
}
