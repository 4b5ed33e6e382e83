using UnityEngine;
using JalvoLia;
using UnityEngine.UI;

public class UITutorialDetailView : UIBaseView
{
    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
    /// <summary>
    /// Close button handler that only closes this view.
    /// </summary>
    public void OnClickClose()
    {
        this.Close();
    }
} 
