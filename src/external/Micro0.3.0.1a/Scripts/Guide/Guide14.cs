/*
 * Forwards each click to the first child of m_EquipGrid; a child without an OnClick handler
 * ignores it.
 */
using UnityEngine;

public class Guide14 : MonoBehaviour {


	public GameObject m_EquipGrid;
	
	// Use this for initialization
	void Start () {
		
	}
	void OnClick()
	{	
		 GameObject obj = m_EquipGrid.transform.GetChild(0).gameObject;
		 obj.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
	}
}
