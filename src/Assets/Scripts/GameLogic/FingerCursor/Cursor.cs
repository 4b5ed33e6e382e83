using UnityEngine;

public class Cursor : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. GetInstance returns null until a Cursor has woken, and the last one to wake
    /// replaces any earlier one.
    /// </summary>
    private static Cursor m_Instance = null;
    #region ENM
    
    /// Which theme should I use?
    private JalvoLia.CursorType cursorIcon;
    
    /// Should I show the OS mouse?
    private bool bShowCursor = true;
    #endregion

    #region Get Instance
    /// <summary>
    /// Gets the instance
    /// </summary>
    /// <returns>Instance</returns>
    public static Cursor GetInstance()
    {
        return m_Instance;
    }
    #endregion
    #region MTH
    // ----------------------------
    // Awake()
    // ----------------------------
    /// <summary>
    /// Awake this instance.
    /// </summary>
    /** Awake **/
    void Awake()
    {
        m_Instance = this;
    }
    #endregion

    #region OPT
    /// <summary>
    /// Reads and writes go straight to the cursor manager; the cursorIcon field is not used.
    /// </summary>
    public JalvoLia.CursorType CursorIcon
    {
        get
        {
            return JalvoLia.JalvoLiaCore.getCursorManager().getCursorType();
        }
        set
        {
            // Assigning the type already set does not call setCursorType.
            if (JalvoLia.JalvoLiaCore.getCursorManager().getCursorType() != value)
            {
                JalvoLia.JalvoLiaCore.getCursorManager().setCursorType(value);
            }

        }
    }

    #endregion

} // END Cursor
