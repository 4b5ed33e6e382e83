/*
 * An empty MonoBehaviour with no fields or methods of its own.
 */
using UnityEngine;
using JalvoLia;

public class ResourcesCoroutineObj : MonoBehaviour
{
}
