/*
 * Emits a pooled object named EmitResName every IntervalSec seconds at this transform's pose,
 * adding AutoFreeResouce if it is missing and setting it to free itself under that resource name.
 */
using UnityEngine;

public class ObjectEmiter : MonoBehaviour
{
    public string EmitResName;
    public float IntervalSec = 0.0f;
    public Vector3 Offset = new Vector3();
    private float m_Delta = 0.0f;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        m_Delta += Time.deltaTime;
        // The timer resets to zero rather than subtracting the interval, so leftover time is
        // dropped; an interval of 0 emits on every frame.
        if (m_Delta > IntervalSec)
        {
            m_Delta = 0.0f;
            GameObject obj = GameObjectPool.Allocate(EmitResName, false);
            AutoFreeResouce SelfFreeResource = obj.GetComponent<AutoFreeResouce>();
            if (SelfFreeResource == null)
            {
                Debug.LogError("Mis AutoFreeResource script:" + this.name);
                SelfFreeResource = obj.AddComponent<AutoFreeResouce>();
            }
            SelfFreeResource.ResName = EmitResName;
            SelfFreeResource.EnableAutoFree = true;


            Global.SetActive(obj, true);
            // Detaching first makes localPosition a world position, so Offset is applied in world
            // space.
            obj.transform.parent = null;
            obj.transform.rotation = this.transform.rotation;
            obj.transform.position = this.transform.position;
            obj.transform.localPosition += Offset;
        }
    }
}
