/*
 * Empty component; the tests read only the enabled flag it inherits from Behaviour.
 */
using UnityEngine;

namespace Assets.Scripts
{
	public class SlingShot : MonoBehaviour
	{
	}
}
