/*
 * Declares a static Instance field of its own type; nothing here assigns it.
 */
using UnityEngine;

public class TutorialHandling : MonoBehaviour
{
	public static TutorialHandling Instance;
}
