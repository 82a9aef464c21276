/*
 * Holds level state: bottle and bird lists, a bird index, and a static game state shared by every
 * instance.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.Scripts
{
	public enum GameState { Playing, Won }

	public class GameManager : MonoBehaviour
	{
		public List<GameObject> Boxs;
		public List<GameObject> Birds;
		public int currentBirdIndex;
		public static GameState CurrentGameState;
	}
}
