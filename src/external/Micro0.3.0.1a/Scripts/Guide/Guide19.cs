using UnityEngine;

public class Guide19 : MonoBehaviour {

	/// <summary>
	/// This is a default only, and a value set in the Inspector replaces it.
	/// </summary>
	public string m_MapName  = "Map0101";
	// Use this for initialization
	void Start () {	
	}
	void OnClick()
	{
	}
}
