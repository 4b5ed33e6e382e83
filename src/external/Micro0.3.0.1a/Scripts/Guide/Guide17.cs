using UnityEngine;

public class Guide17 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	

}
