/*
 * Passes each click on to every OnClick handler on m_Target; a target without a handler ignores
 * it.
 */
using UnityEngine;

public class GuideClickAgent : MonoBehaviour {


	public GameObject m_Target;
	
	// Use this for initialization
	void Start () {
		
	}
	void OnClick()
	{	
		 m_Target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
	}

}
