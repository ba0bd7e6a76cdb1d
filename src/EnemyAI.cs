/*
 * Declares ActiveRange as a static float shared program-wide, not per instance.
 */
using UnityEngine;

public class EnemyAI : MonoBehaviour
{
	public static float ActiveRange;
}
