/*
 * Tutorial menu. Each button opens one tutorial view by name through UIViewManager.ShowView, and
 * the close button closes this menu.
 */
using UnityEngine;
using JalvoLia;
using UnityEngine.UI;

public class UITutorialView : UIBaseView
{
    public void OnClickRole()
    {
        UIViewManager.ShowView("PFBTutorialRole");
    }
    public void OnClickProcess()
    {
        UIViewManager.ShowView("PFBTutorialProcess");
    }
    public void OnClickWinRule()
    {
        UIViewManager.ShowView("PFBTutorialWinRule");
    }
    public void OnClickScore()
    {
        UIViewManager.ShowView("PFBTutorialScore");
    }
    public void OnClickWord()
    {
        UIViewManager.ShowView("PFBTutorialWord");
    }
    

    public void OnClickClose()
    {
        this.Close();
    }
} 
