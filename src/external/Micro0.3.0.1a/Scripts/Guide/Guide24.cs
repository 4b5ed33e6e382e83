using UnityEngine;

public class Guide24 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// This method is empty, so an OnClick sent here has no effect.
	/// </summary>
	void OnClick()
	{
	}
}
