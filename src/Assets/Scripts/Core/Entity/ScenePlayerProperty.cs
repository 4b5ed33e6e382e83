/// <summary>
/// Keeps a component subscribed to one key of a scene player's property container, so value changes
/// reach it as text. SetSceneEntity resolves the player controller from an entity and sets the text
/// from AddedSoul. When asked to listen, it takes a listener from a static pool shared by all
/// instances, points the listener back at itself, registers it under m_PropertyKey and hooks
/// SceneRoot.m_OnBeforeClear. The listener turns each typed change into a string, with float and
/// double values shown to two decimals, and on removal of the key clears the text and unsubscribes.
/// Entity removal, scene clear, destroy and quit all run the same unregister path. InitListenerPool
/// must run before any component listens.
/// </summary>
public class ScenePlayerPropertyListener : JalvoLia.IStrKeyValueContainerListener {
    public override void onBeforeRemove(JalvoLia.IStrKeyValueContainer pContainer, System.String Key) {
        m_PP.UpdateText(string.Empty);
        m_PP.OnBeforeEntityRemove();
    }

    public override void onChangeInt(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairInt Pair) {
        m_PP.UpdateText(Pair.Value.ToString());


    }

    public override void onChangeUInt(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairUInt Pair) {
        m_PP.UpdateText(Pair.Value.ToString());


    }

    public override void onChangeShort(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairShort Pair) {
        m_PP.UpdateText(Pair.Value.ToString());


    }

    public override void onChangeUShort(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairUShort Pair) {
        m_PP.UpdateText(Pair.Value.ToString());


    }

    public override void onChangeFloat(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairFloat Pair) {
        m_PP.UpdateText(Pair.Value.ToString("F2"));


    }

    public override void onChangeDouble(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairDouble Pair) {
        m_PP.UpdateText(Pair.Value.ToString("F2"));


    }

    public override void onChangeString(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairString Pair) {
        m_PP.UpdateText(Pair.Value);
    }

    /// <summary>
    /// Back-reference set when the listener is registered and cleared when it is unregistered.
    /// </summary>
    public ScenePlayerProperty m_PP;
}

public class ScenePlayerProperty : UnityEngine.MonoBehaviour
{
    public JalvoLia.EValueType m_PropertyType;
    public string m_PropertyKey;

    private JalvoLia.CCtrlerScenePlayer m_CtrlScenePlayer;
    private JalvoLia.CCtrlerPlayerBaseInfo m_CtrlPlayerBaseInfo;

    private ScenePlayerPropertyListener m_Listener = null;

    #region 静态接口.
    /// <summary>
    /// One pool for all instances, created once by InitListenerPool.
    /// </summary>
    private static ListenerPool<ScenePlayerPropertyListener> m_ListenerPool = null;

    public static ScenePlayerPropertyListener CreateListener()
    {
        ScenePlayerPropertyListener listener = new ScenePlayerPropertyListener();
        return listener;
    }

    public static void InitListenerPool()
    {
        if (m_ListenerPool == null)
        {
            m_ListenerPool = new ListenerPool<ScenePlayerPropertyListener>();
            m_ListenerPool.Init(1, CreateListener, true);
        }
    }

    /// <summary>
    /// Forwards the periodic update to the pool once it exists; before InitListenerPool it does
    /// nothing.
    /// </summary>
    public static void UpdateListenerPool()
    {
        if (m_ListenerPool != null)
        {
            m_ListenerPool.Update();
        }
    }
    #endregion

    public void UpdateText(string Text)
    {
    }

    public void SetText(string Text)
    {
    }
    public void SetSceneEntity(JalvoLia.IEntity pEntity, bool bListen)
    {
        m_CtrlScenePlayer = JalvoLia.JalvoLiaCore.getScenePlayerCtrler(pEntity);

        // The initial text always comes from AddedSoul, whatever m_PropertyKey names.
        SetText(m_CtrlScenePlayer.getBase().AddedSoul.getValue().ToString());

        if (bListen)
        {
            registerListener();
            AddDelegate();
        }
    }

    public void OnBeforeEntityRemove()
    {
        unregisterListener();
        RemoveDelegate();
    }

    public void OnBeforeClear()
    {
        unregisterListener();
        RemoveDelegate();
    }

    void OnDestroy()
    {
        unregisterListener();
        RemoveDelegate();
    }

    void OnApplicationQuit()
    {
        unregisterListener();
        RemoveDelegate();
    }

    private void AddDelegate()
    {
        SceneRoot.m_OnBeforeClear += OnBeforeClear;
    }

    private void RemoveDelegate()
    {
        SceneRoot.m_OnBeforeClear -= OnBeforeClear;
    }

    void registerListener()
    {
        // The m_Listener check makes a second registration on the same component do nothing.
        if (!m_CtrlScenePlayer.IsNull && m_Listener == null)
        {
            m_Listener = m_ListenerPool.Allocate();
            m_Listener.m_PP = this;
            m_CtrlScenePlayer.getBase().getBase().getProperty().registerListener(m_PropertyKey, m_Listener);

            if (Core.m_bDebugMode)
            {
                m_Listener.setName("ScenePlayerProperty");
            }
        }
    }

    void unregisterListener()
    {
        if (m_Listener != null && !m_CtrlScenePlayer.IsNull)
        {
            // The back-reference is cleared before the listener goes back to the pool, so the
            // pooled listener no longer points at this component.
            m_Listener.m_PP = null;
            m_CtrlScenePlayer.getBase().getBase().getProperty().unregisterListener(m_PropertyKey, m_Listener);
            m_ListenerPool.Free(m_Listener);
            // Clearing the field makes the later of the several cleanup callbacks skip the
            // unregister work.
            m_Listener = null;
        }
    }
}
