/// <summary>
/// Makes its items behave as exclusive tabs. SelectDefault points each item's m_OnActive at
/// OnActive and marks only the item at m_DefaultActiveIndex active; an out-of-range index leaves
/// all items inactive. It runs at Start, and on every enable when m_AlwaysSelectDefault is set.
/// OnActive deactivates every item except the one passed in.
/// </summary>
public class TabPage : UnityEngine.MonoBehaviour {
    public TabPageItem[] m_PageItems;
    public int m_DefaultActiveIndex;
    public bool m_AlwaysSelectDefault;

    void Start()
    {
        SelectDefault();
    }

    void OnEnable()
    {
        if (m_AlwaysSelectDefault)
        {
            SelectDefault();
        }
    }

    void SelectDefault()
    {
        for (int i = 0; i < m_PageItems.Length; i++)
        {
            m_PageItems[i].m_OnActive = OnActive;
            if (m_DefaultActiveIndex == i)
            {
                m_PageItems[i].Actived = true;
            }
            else
            {
                m_PageItems[i].Actived = false;
            }
        }
    }

    public void OnActive(TabPageItem TPI)
    {
        for (int i = 0; i < m_PageItems.Length; i++)
        {
            if (m_PageItems[i] != TPI)
            {
                m_PageItems[i].Actived = false;
            }
        }
    }
}

public class TabPageItem : UnityEngine.MonoBehaviour
{
    public string m_BGActiveName;
    public string m_BGNormalName;

    public delegate void OnActive(TabPageItem TPI);
    /// <summary>
    /// Assigned by TabPage.SelectDefault, which replaces any earlier handler.
    /// </summary>
    public OnActive m_OnActive = null;

    private bool m_Actived;
    public bool Actived
    {
        get
        {
            return m_Actived;
        }
        set
        {
        }
    }

    void OnClick()
    {

        Actived = true;
    }

    void Start()
    {

    }
}
