/*
 * A bag-full dialog reached through ShowDialog; both buttons just hide m_Dialog.
 */
using UnityEngine;

public class DialogEquipBagFull : MonoBehaviour
{
    public static DialogEquipBagFull Instance;

    public GameObject m_Dialog;

    void Start()
    {

    }

    void OnClickCancel()
    {
        Global.SetActive(m_Dialog, false);
    }

    void OnClickUpgrade() 
    {
        Global.SetActive(m_Dialog, false);
    }

    void Awake()
    {
        // The first instance survives scene loads; later ones are destroyed at the end of the
        // frame and never become Instance.
        if (Instance)
        {
            Destroy(gameObject);
        }
        else
        {
            DontDestroyOnLoad(gameObject);
            Instance = this;
        }
    }

    void Show()
    {
        Global.SetActive(m_Dialog, true);
    }

    static public void ShowDialog() 
     {
         // No-op when no instance exists.
         if (Instance == null)
         {
             return;
         }

         Instance.Show();
     }
}
