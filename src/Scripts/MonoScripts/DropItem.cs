/*
 * Lets the hero pick up a dropped item by walking close to it, and removes the item if it is left
 * too long. Pickup is blocked for the first m_MinLiveTime seconds. After that, a frame with the
 * hero inside m_PickDistance plays the sound and destroys the item half a second later, while each
 * frame with the hero out of range counts down m_MaxLiveTime.
 */
using UnityEngine;

public class DropItem : MonoBehaviour
{
    public float m_PickDistance;    //玩家距离该物品进行拾取行为的最小距离

    public float m_MinLiveTime;     //物品在刚刚生成的那段时间里，大部分时候是不允许拾取的
    public float m_MaxLiveTime;     //控制高数量的时候存在时间

    private float m_LiveTime = 0.0f;       
    private float m_DestroyTime = 0.0f; 

    public AudioSource m_AudioSource;     //音频播放器组件

	// Use this for initialization
	void Start ()
	{
        m_LiveTime = m_MinLiveTime;
        m_DestroyTime = m_MaxLiveTime;
	}

	// Update is called once per frame
	void Update () {
        
        if(m_LiveTime > 0.0f)
        {
            m_LiveTime -= Time.deltaTime;
        }
        else
        {
            GameObject TheHeroRole = SceneRoot.getMyHeroActor();    //得到玩家的主角
            if(TheHeroRole != null)
            {
                Vector3 HeroPosition = TheHeroRole.transform.position;          //得到英雄角色的位置
                float Distance = Vector3.Distance(this.transform.position, HeroPosition);
                if(Distance < m_PickDistance)                                   //满足拾取的条件
                {
                    if(m_AudioSource != null && CustomConfig.EnableSound == true)
                    {
                        m_AudioSource.Play();    //播放拾取的声音
                    }
                    // A positive live time sends later frames back to the first branch, so the
                    // pickup doesn't repeat during the half-second delay.
                    m_LiveTime = 10.0f;
                    Object.Destroy(gameObject, 0.5f);       //0.5秒以后进行消失，这一段时间用来播放声音
                }
                else
                {
                    //距离玩家太远，那么执行倒累计时间
                    m_DestroyTime -= Time.deltaTime;
                    // This countdown only runs while a hero exists and is out of range.
                    if(m_DestroyTime < 0.0f)
                    {
                        Object.Destroy(gameObject);
                    }
                }
            }
        }

    }
}
