/*
 * On click, asks the JalvoLia core's operator to move to this object's world position, then calls
 * SetNull on the vector.
 */
using UnityEngine;

public class Guide0 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}

	
	void OnClick()
	{
		JalvoLia.CVector3 dest = JalvoLia.CVector3.make(transform.position.x,transform.position.y,transform.position.z);
		JalvoLia.JalvoLiaCore.getCore().getOperator().moveTo(dest);
		dest.SetNull();
	}	
	

	
}
