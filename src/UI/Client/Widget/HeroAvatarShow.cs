/*
 * Shows the hero model for a given definition under an anchor and lets the player turn it by
 * dragging. Init resolves the hero definition through its actor and avatar to a body asset, takes
 * the model from GameObjectPool, places it on the anchor and plays a start or standing animation.
 * In mini mode, a model whose resource file still needs updating is first requested from
 * LiveUpdate, and Init runs again from OnUpdateComplete once that file arrives. ClearBody returns
 * the model to the pool, and OnDisable runs it and drops the LiveUpdate subscription.
 */
using UnityEngine;
using JalvoLia;

public class HeroAvatarShow : MonoBehaviour {
    public GameObject m_HeroAnchor;
    public EffectSound m_EffectSound;
    public bool m_bPlaySound = false;
    public bool m_bCanOperate = false;
    public bool m_bPlayStartAnim = false;

    private GameObject m_heroBody = null;

    private IStrKeyValueContainer m_heroBodyAsset;
    private IStrKeyValueContainer m_HeroAvatarStrContainer;

    private string[] m_SoundRes = null;

    private string m_Res_Body;

    private float m_OriginAngle = 0;

    private static string PROPERTY_MODEL_NAME= "ModelName";
    private string m_ResFileName = string.Empty;
    private string m_HeroDefineName = string.Empty;
    private float m_RotateSpeed = 5.0f;
    private float m_MouseDragSpeed = 10.0f;
    public void Init(string HeroDefineName)
    {
        m_HeroDefineName = HeroDefineName;
        // Deactivating and then reactivating runs OnDisable, which clears the body and
        // unsubscribes before the explicit ClearBody.
        Global.SetActive(this.gameObject, false);
        Global.SetActive(this.gameObject, true);
        ClearBody();
        CopyBodyEquips(HeroDefineName);

        // Null while the body resource waits for an update or when it failed to load, and
        // placement and sound are then skipped.
        if(m_heroBody != null)
        {
            m_heroBody.transform.parent         = m_HeroAnchor.transform;
            m_heroBody.transform.localPosition  = Vector3.zero;
            m_heroBody.transform.localScale     = Vector3.one;
            m_heroBody.transform.localRotation  = Quaternion.identity;
            
            PlayStartAnimation(m_bPlayStartAnim);

            if(m_bPlaySound == true && m_HeroAvatarStrContainer.IsNull == false)
            {
                m_SoundRes = new string[3];
                char[] splitChar = new char[]{';'};
                string text = m_HeroAvatarStrContainer.getString("HeroTalkSound");
                // The array made just before is replaced by the avatar's HeroTalkSound string
                // split on ';'.
                m_SoundRes = text.Split(splitChar);
                if(m_EffectSound != null && CustomConfig.EnableSound == true)
                {
                    int Index = Random.Range(0, 3);
                }
            }
        }
    }

    private void PlayStartAnimation(bool bPlay)
    {
        if(m_heroBody != null)
        {
            if (bPlay)
            {
                // Plays Skill1, or Attack1 when there is no Skill1 clip, then queues Stand with a
                // 0.35 fade; if neither clip exists nothing is played. The body needs an Animation
                // component.
                if (m_heroBody.GetComponent<Animation>().GetClip("Skill1"))
                {
                    Global.CrossFadeAnimation(m_heroBody, "Skill1");
                    Global.CrossFadeQueuedAnimation(m_heroBody, "Stand", 0.35f);
                }
                else if (m_heroBody.GetComponent<Animation>().GetClip("Attack1"))
                {
                    Global.CrossFadeAnimation(m_heroBody, "Attack1");
                    Global.CrossFadeQueuedAnimation(m_heroBody, "Stand", 0.35f);
                }
            }
            else
            {
                Global.CrossFadeAnimation(m_heroBody, "Stand");
            }
        }
    }

    private void CopyBodyEquips(string HeroDefineName)
    {
        IElementDefine heroDefine, actorDefine, bodyDefine;

        IElementDefineLibrary elementDefineLibrary = JalvoLiaCore.getCore().getElementSystem().getDefineLibrary();
        heroDefine = elementDefineLibrary.getElementDefine(HeroDefineName);
        // Each lookup follows fixed container names: the hero's base info gives the actor, the
        // actor's avatar gives the body, and the body gives its asset.
        string actor = heroDefine.getPropertyDefaultValues().getStrContainer("Hero").getStrContainer("HeroBaseInfo").getString("Actor");
        actorDefine = elementDefineLibrary.getElementDefine(actor);

        m_HeroAvatarStrContainer = actorDefine.getPropertyDefaultValues().getStrContainer("HeroActor").getStrContainer("Actor").getStrContainer("Avatar");

        string body = m_HeroAvatarStrContainer.getString("Body");
        bodyDefine = elementDefineLibrary.getElementDefine(body);
        m_heroBodyAsset = bodyDefine.getPropertyDefaultValues().getStrContainer("BodyAsset");
        LoadBody();
    }

    void LoadBody()
    {
        m_Res_Body = m_heroBodyAsset.getString(PROPERTY_MODEL_NAME);
        if(Core.IsMiniMode())
        {
            m_ResFileName = Core.GetResourcePool().GetResFileName(m_Res_Body);
            // In this case the method returns without a model, and OnUpdateComplete calls Init
            // again when LiveUpdate reports this file.
            if(LiveUpdate.Instance.NeedUpdate(m_ResFileName))
            {
                LiveUpdate.Instance.m_OnUpdateComplete += OnUpdateComplete;
                Downloader dloader = LiveUpdate.Instance.Upgrade(m_ResFileName, 9999999);
                return;
            }
        }
        // The model may come back inactive, so it is activated here and set to stand.
        m_heroBody = GameObjectPool.Allocate(m_Res_Body, false);
        if(m_heroBody == null)
        {
            Debug.LogError("BodyRes is Null:" + m_Res_Body);
        }
        
        if(m_heroBody != null)
        {
            Global.SetActive(m_heroBody, true);
            Global.CrossFadeAnimation(m_heroBody, "Stand");
        }
    }

    public void OnUpdateComplete(string FileName)
    {
        // Updates for other files are ignored; Init also runs OnDisable, which removes this
        // handler.
        if(FileName == m_ResFileName)
        {
            this.Init(m_HeroDefineName);
        
            if(LiveUpdate.Instance != null)
            {
                LiveUpdate.Instance.m_OnUpdateComplete -= OnUpdateComplete;
            }
        }
    }

    public void ClearBody()
    {
        if(m_heroBody != null)
        {
            // Freed under the same name it was allocated with, so it goes back to the same queue.
            GameObjectPool.Free(m_Res_Body, m_heroBody);
        }

        m_heroBodyAsset.SetNull();
        m_heroBody = null;

        m_OriginAngle = 150.0f;
    }

    void FixedUpdate()
    {
        if(m_bCanOperate == true)
        {
            if(m_heroBody != null)
            {
                if(Input.GetMouseButton(0))
                {
                    // Moving the mouse right lowers the yaw by 10 degrees per unit of mouse
                    // movement, and Lerp with deltaTime × 5 closes part of the gap each step.
                    // Example: with a 0.02 s step, each call covers 10% of the remaining rotation.
                    m_OriginAngle -= Input.GetAxis("Mouse X")*m_MouseDragSpeed;
                    Quaternion newAngle = Quaternion.Euler(0, m_OriginAngle, 0);
                    m_heroBody.transform.rotation = Quaternion.Lerp(m_heroBody.transform.rotation, newAngle, Time.deltaTime * m_RotateSpeed);
                }
            }
        }
    }

    void OnDisable()
    {
        ClearBody();
        if(LiveUpdate.Instance != null)
        {
            LiveUpdate.Instance.m_OnUpdateComplete -= OnUpdateComplete;
        }
    }
}
