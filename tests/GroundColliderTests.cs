/*
 * Xunit tests that build a level with Program.Level and drop objects with Program.Fall, then check
 * bottle counting, the win state and the sound setting. Each test resets the static game state
 * first, since it outlives a test.
 */
using Assets.Scripts;
using UnityEngine;
using Xunit;

public class GroundColliderTests
{
	[Fact]
	public void GlassDoesNotCountLastBottleWins()
	{
		GameManager.CurrentGameState = GameState.Playing;
		groundCollider ground = Program.Level();
		Program.Fall(ground, new GameObject { tag = "glass" });
		Program.Fall(ground, ground.managerScript.Boxs[0]);
		Assert.Single(ground.managerScript.Boxs);
		Program.Fall(ground, ground.managerScript.Boxs[0]);
		Assert.False(ground.slingshot.enabled);
		Assert.Equal(GameState.Won, GameManager.CurrentGameState);
	}

	[Fact]
	public void NoWinWithShotsSpentSoundOff()
	{
		GameManager.CurrentGameState = GameState.Playing;
		// The stub's PlayerPrefs reads this variable, so the Sound key gives 0.
		System.Environment.SetEnvironmentVariable("Sound", "0");
		groundCollider ground = Program.Level();
		// Setting the index to the bird count leaves no bird to shoot before the bottles fall.
		ground.managerScript.currentBirdIndex = ground.managerScript.Birds.Count;
		foreach (GameObject bottle in ground.managerScript.Boxs.ToArray())
			Program.Fall(ground, bottle);
		Assert.True(ground.slingshot.enabled);
		Assert.Equal(GameState.Playing, GameManager.CurrentGameState);
		Assert.False(ground.GetComponent<AudioSource>().enabled);
	}
}
