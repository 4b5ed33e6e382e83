/*
 * After BeginCheck(true), the next left mouse press anywhere turns m_Object off 0.2 seconds later.
 * Checking ends after that press or when the component is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class MouseClickAnywhere : MonoBehaviour {

	public Toggle m_Object;
	private bool m_bCheck;
	public void BeginCheck(bool bCheck)
	{
		m_bCheck = bCheck;
	}

	void OnDisable()
	{
		m_bCheck = false;
	}

	void OnEnable () {
	
	}
	
	void CloseSelf()
	{
		if (m_Object.isOn)
		{
			m_Object.isOn = false;
		}
	}


	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0) && m_bCheck)
		{
			Invoke("CloseSelf", 0.2f);
			m_bCheck = false;
		}
	}
}
