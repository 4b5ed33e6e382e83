/*
 * Single-instance position marker: Awake stores the latest instance statically, and Show moves it
 * to a position and replays the "Take 001" animation and the particles. Update then hides the
 * marker once m_LiveTime seconds have counted down.
 */
using UnityEngine;

public class TargetPoint : MonoBehaviour
{
    public ParticleSystem m_PS;
    public GameObject m_Point;
    public static TargetPoint Instance;
    public float m_LiveTime;
    private float m_Delta;

    void Awake()
    {
        Instance = this;
    }

	public static void Show(Vector3 Pos)
	{
        // Switching off and then on makes a repeated Show re-enable the object even while it is
        // still visible.
        Global.SetActive(Instance.gameObject, false);
        Global.SetActive(Instance.gameObject, true);
        Instance.m_Delta = Instance.m_LiveTime;

        Instance.transform.position = Pos;

        Global.CrossFadeAnimation(Instance.m_Point, "Take 001");
        Instance.m_PS.Play();
	}

    // Use this for initialization
    void Start()
    {

	}
	
	// Update is called once per frame
	void Update () 
	{
        if (m_Delta > 0)
        {
            m_Delta -= UnityEngine.Time.deltaTime;
        }
        else
        {
            Global.SetActive(Instance.gameObject, false);
        }
	}
}
