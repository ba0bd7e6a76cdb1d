/*
 * Checks what TempGameManager sets up for a chosen level through Program.LoadScene. The checks
 * cover which Level_ and Env objects end up active, where the environment clone sits, the Control
 * position, the skybox and the static settings. They also cover the ad calls and the delayed
 * static colliders. Load resets the shared statics first, so each assertion reflects the load
 * under test. PlayerPrefs, Time, RenderSettings and the console are process-wide, so test
 * parallelization is turned off.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TempGameManagerTests
{
	static TempGameManager Load(int level)
	{
		PlayerPrefs.SetInt("LevelSelected", level);
		PlayerPrefs.SetInt("RemoveAds", 0);
		// These values differ from what the tests expect afterwards (30, 1, 80 or 50), so a
		// passing assertion shows that loading set them.
		Application.targetFrameRate = -1;
		AudioListener.volume = 0f;
		EnemyAI.ActiveRange = 0f;
		return Program.LoadScene();
	}

	static string[] ActiveNames(TempGameManager manager, string prefix, int count)
	{
		return Program.Fields(manager, prefix, count).Where(obj => obj.activeSelf).Select(obj => obj.name).ToArray();
	}

	[Fact]
	public void LevelSetUpShowsOnlyTheSelectedLevelOnItsEnvironment()
	{
		TempGameManager manager = Load(3);

		Assert.Equal(new[] { "Level_3" }, ActiveNames(manager, "Level_", 16));
		Assert.Equal(new[] { "Env2" }, ActiveNames(manager, "Env", 4));
		Transform clone = Program.EnvironmentClone(manager.Env2);
		Assert.Equal("InstantiateEnv2(Clone)", clone.gameObject.name);
		Assert.Same(manager.Env2Parent.transform, clone.parent);
		// Index 2 is level 3, the position (30, 0, 3).
		Assert.Equal(manager.Player_Positions_AcordToLevel[2], manager.Control.transform.position);
		Assert.Same(manager.Skybox_According_To_Level[1], RenderSettings.skybox);
		Assert.Equal(80f, EnemyAI.ActiveRange);
		Assert.Equal(30, Application.targetFrameRate);
		Assert.Equal(1f, AudioListener.volume);

		manager = Load(16);
		Assert.Equal(manager.Player_Positions_AcordToLevel[15], manager.Control.transform.position);
	}

	[Fact]
	public void Env4LevelHoldsItsCloneUnderEnv4ParentAndSetsRange50()
	{
		TempGameManager manager = Load(5);

		Assert.Equal(new[] { "Env4" }, ActiveNames(manager, "Env", 4));
		Assert.Same(manager.Env4Parent.transform, Program.EnvironmentClone(manager.Env4).parent);
		Assert.Same(manager.Skybox_According_To_Level[3], RenderSettings.skybox);
		Assert.Equal(50f, EnemyAI.ActiveRange);
	}

	[Fact]
	public void LevelOutsideOneToSixteenSetsUpNothing()
	{
		// Level 17 lies past the 16-entry tables; Control keeps its default position.
		TempGameManager manager = Load(17);

		Assert.Empty(ActiveNames(manager, "Level_", 16));
		Assert.Empty(ActiveNames(manager, "Env", 4));
		Assert.Equal(Vector3.zero, manager.Control.transform.position);
	}

	[Fact]
	public void AdsAreShownAndLoadedUnlessRemoveAdsWasBought()
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			Load(1);
			Assert.Contains("AdmobAd: ShowInterstitialAd", output.ToString());
			Assert.Contains("AdmobAd: LoadInterstitialAd", output.ToString());

			// Clears the first load's lines so the checks below see only the second load.
			output.GetStringBuilder().Clear();
			PlayerPrefs.SetInt("RemoveAds", 1);
			// Calls LoadScene directly because Load would reset RemoveAds to 0.
			Program.LoadScene();
			Assert.Contains("AdmobAd: DisableAd", output.ToString());
			Assert.DoesNotContain("ShowInterstitialAd", output.ToString());
		}
		finally
		{
			Console.SetOut(console);
		}
	}

	[Fact]
	public void EnvironmentMeshCollidersTurnStaticThreeSecondsAfterLoad()
	{
		TempGameManager manager = Load(12);
		MeshCollider[] colliders = Program.EnvironmentClone(manager.Env3).gameObject.GetComponentsInChildren<MeshCollider>();

		// Due times are Time.time at load plus the delay, so earlier tests' advances don't shift
		// them; 2.5 s falls short of 3 s and the next 0.5 s reaches it.
		Time.Advance(2.5f);
		Assert.Equal(new[] { false, false }, colliders.Select(collider => collider.gameObject.isStatic));
		Time.Advance(0.5f);
		Assert.Equal(new[] { true, true }, colliders.Select(collider => collider.gameObject.isStatic));
	}
}
