using UnityEngine;

public class GuideHelper : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

}
