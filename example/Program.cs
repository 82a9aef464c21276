// Does the engine's part: builds a level and drops objects onto its ground.
using System;
using Assets.Scripts;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Builds a ground with a manager holding two bottles tagged "box" and one bird, plus a
	/// slingshot and a clip, then sends Start so the ground sets itself up before any fall.
	/// </summary>
	public static groundCollider Level()
	{
		GameManager manager = new GameObject().AddComponent<GameManager>();
		manager.Boxs = [new GameObject { name = "bottle 1", tag = "box" }, new GameObject { name = "bottle 2", tag = "box" }];
		manager.Birds = [new GameObject()];
		groundCollider ground = new GameObject().AddComponent<groundCollider>();
		ground.managerScript = manager;
		ground.slingshot = new GameObject().AddComponent<SlingShot>();
		ground.bottleBroken = new AudioClip { name = "bottle broken" };
		ground.gameObject.SendMessage("Start");
		return ground;
	}

	/// <summary>
	/// Sends OnCollisionEnter2D with the object as the collision's gameObject, then one Update, so
	/// a landing and the ground's reaction happen in one call.
	/// </summary>
	public static void Fall(groundCollider ground, GameObject obj)
	{
		ground.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = obj });
		ground.gameObject.SendMessage("Update");
	}

	static void Main()
	{
		groundCollider ground = Level();
		Fall(ground, new GameObject { name = "glass", tag = "glass" });
		// ToArray takes a snapshot, so the loop is not disturbed if a fall changes ground.boxes.
		foreach (GameObject bottle in ground.boxes.ToArray())
			Fall(ground, bottle);
		Console.WriteLine("Game state: " + GameManager.CurrentGameState);
	}
}
