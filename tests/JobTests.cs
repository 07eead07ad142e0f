/*
 * xUnit tests that drive the game's scripts through the example's scene builders and check what a
 * player would see.
 */
using UnityEngine;
using Xunit;

// The scripts share static state (PlayerPrefs, the persistent instance), so these run in one class, in turn.
public class JobTests
{
	[Fact]
	public void MissionObjectiveShowsTheSelectedLevel()
	{
		// Mission number 12 is expected to show as Level 13.
		Assert.Equal("Level 13: Alas! Your Cart's wheel is broken, go and loan a cart from your friend.", new MissionScene().Frame(12));
	}

	[Fact]
	public void MissionSelectedThatNoCaseMatchesLeavesTheText()
	{
		MissionScene scene = new MissionScene();
		// Frame(3) first puts known text in place, so the second call shows whether a number no
		// case matches changes the text.
		string shown = scene.Frame(3);
		Assert.Equal(shown, scene.Frame(30));
	}

	[Fact]
	public void HorseTurnsEachNextCheckpointGreenAndReachesTheFinalPointLast()
	{
		CourseScene course = new CourseScene();
		Assert.Equal("green, orange, orange; final point shows: False", course.State());
		course.Enter(0, course.horse);
		Assert.Equal("passed, green, orange; final point shows: False", course.State());
		course.Enter(1, course.horse);
		Assert.Equal("passed, passed, green; final point shows: False", course.State());
		course.Enter(2, course.horse);
		Assert.Equal("passed, passed, passed; final point shows: True", course.State());
	}

	[Fact]
	public void CheckpointIgnoresOtherObjectsAndWaitsUntilArmed()
	{
		CourseScene course = new CourseScene();
		GameObject cart = new GameObject("Cart");
		cart.AddComponent<Collider>();
		// The cart has a Collider but only the default tag, and the horse enters checkpoint 1
		// before 0; neither call may change the state.
		course.Enter(0, cart);
		course.Enter(1, course.horse);
		Assert.Equal("green, orange, orange; final point shows: False", course.State());
	}

	[Fact]
	public void StoreCreditsCashForEachInAppPurchase()
	{
		// Cash persists in the static PlayerPrefs, so the expected total is taken relative to the
		// value before the purchases.
		int before = PlayerPrefs.GetInt("Cash");
		Assert.Equal(before + 9000, Scene.BuyCash());
	}

	[Fact]
	public void AdButtonShowsAnAd()
	{
		Assert.True(Scene.ShowAd());
	}

	[Fact]
	public void FirstPersistentObjectIsKeptAndLaterCopiesDestroyThemselves()
	{
		GameObject[] objects = Scene.StartPersistentObjects();
		Assert.True(objects[0] != null);
		Assert.True(objects[1] == null);
	}

	[Fact]
	public void TapToContinueLoadsLevelOneBehindTheLoadingScreen()
	{
		// async1 is static and may still hold a value from an earlier call, which would let the
		// NotNull check pass on its own.
		TaptoContinue.async1 = null;
		Menu1 loadingScreen = Scene.TapToContinue();
		Assert.NotNull(TaptoContinue.async1);
		Assert.True(loadingScreen.isOpen);
	}
}
