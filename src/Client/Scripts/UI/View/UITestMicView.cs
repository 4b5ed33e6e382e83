/*
 * Microphone test view. Its close button also quits the application when the mic controller's
 * m_bReport flag is set.
 */
using UnityEngine;
using JalvoLia;
using UnityEngine.UI;

public class UITestMicView : UIBaseView
{
    void Start()
    {
    }

   	// Update is called once per frame
    void Update()
    {
        
    }
    public void OnClickClose()
    {
        // The view closes in both branches; only quitting depends on the flag.
        if (MicCtrler.GetInstance().m_bReport)
        {
            this.Close();
            Application.Quit();
        }
        else
        {
            this.Close();
        }
        
    }
} 
