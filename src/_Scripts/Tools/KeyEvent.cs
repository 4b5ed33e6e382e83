/*
 * Polls a serialized list of keys every frame and reports held, pressed and released keys through
 * three static events. One instance is kept: Awake destroys later duplicates, and Instance returns
 * the cached one, finds one in the scene, or adds one to the UIViewManager object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class KeyEvent : MonoBehaviour
{
    public static event Action<KeyCode> OnInputKey;
    public static event Action<KeyCode> OnInputKeyDown;
    public static event Action<KeyCode> OnInputKeyUp;

    [SerializeField]
    List<KeyCode> keys;
    public static KeyEvent _instance;
    public static KeyEvent Instance
    {
        get
        {
            if (_instance != null)
            {
                return _instance;
            }
            _instance = FindObjectOfType<KeyEvent>();
            if (_instance != null)
            {
                return _instance;
            }
            _instance = UIViewManager.GetInstance().gameObject.AddComponent<KeyEvent>();
            return _instance;
        }
    }

    public void Awake()
    {
        // A duplicate destroys its whole GameObject immediately, not just this component.
        if (_instance !=null&& _instance != this)
        {
            DestroyImmediate(this.gameObject);
            return;
        }
        if (_instance == null)
        {
            _instance = this;
        }
    }
    public List<KeyCode> Keys { get => keys; set => keys = value; }

    void Update()
    {
        // Keys must be assigned. One key can raise several events in a frame; on the first frame
        // it is both held and pressed.
        for (int i = 0; i < Keys.Count; i++)
        {
            var key = Keys[i];
            if (Input.GetKey(key))
            {
                if (OnInputKey != null)
                    OnInputKey(key);
            }
            if (Input.GetKeyDown(key))
            {
                if (OnInputKeyDown != null)
                    OnInputKeyDown(key);
            }
            if (Input.GetKeyUp(key))
            {
                if (OnInputKeyUp != null)
                    OnInputKeyUp(key);
            }
        }
    }
}
