/*
 * Logs its quit and destroy events and, when destroyed as the registered CoreAgent.Instance, runs
 * Core.ClearCore.
 */
using UnityEngine;

public class CoreAgent : MonoBehaviour
{
	public static CoreAgent Instance;

	private void Start()
	{
	}

	public void OnDialogQuitConfirm(bool bConfirm)
	{
		if (bConfirm)
		{
		}
	}

	private void Awake()
	{
	}

	private void OnApplicationQuit()
	{
		Global.GlobalDebug("Core OnApplicationQuit");
	}

	private void OnDestroy()
	{
		Global.GlobalDebug("Core OnDestroy");
		if (Instance == this)
		{
			Core.ClearCore();
		}
	}
}
