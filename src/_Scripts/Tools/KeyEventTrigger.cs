/*
 * Invokes a serialized UnityEvent when KeyEvent reports the chosen key pressed, subscribing in
 * Awake and unsubscribing in OnDestroy.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.Events;

public class KeyEventTrigger : JalvoLiaBehaviour
{
    [SerializeField]
    KeyCode _key;
    [SerializeField]
    UnityEvent _onKeyDown = new UnityEvent();

    public void Awake()
    {
        KeyEvent.OnInputKeyDown += OnInputKeyDown;
    }
    public void OnDestroy()
    {
        KeyEvent.OnInputKeyDown -= OnInputKeyDown;
    }

    private void OnInputKeyDown(KeyCode obj)
    {
        // Presses are ignored while IsActive() is false.
        if (obj == _key && IsActive())
        {
            _onKeyDown.Invoke();
        }
    }
}
