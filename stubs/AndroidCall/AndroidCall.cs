// Stand-in for the game's Java bridge on Android (the phone's camera and the billing service): there is no phone here.
using UnityEngine;

/// <summary>
/// The Java bridge. pay hands an order to the billing service and takePhoto asks the camera for a photo.
/// Here no billing service takes the order (it stays unpaid: nothing comes back), and no camera takes a
/// photo (the callback gets an empty file path).
/// </summary>
public class AndroidCall
{
    private static AndroidCall m_Instance = null;

    public static AndroidCall getInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new AndroidCall();
        }
        return m_Instance;
    }

    public void pay(string orderId, string name, string description, int price)
    {
        Debug.Log("AndroidCall.pay: no billing service, order " + orderId + " stays unpaid");
    }

    /// <summary>
    /// Calls back gameObjectName.callbackMethod(string filePath) by Unity message, with the path of the
    /// photo taken. No camera: the path is empty.
    /// </summary>
    public void takePhoto(string gameObjectName, string callbackMethod)
    {
        GameObject go = GameObject.Find(gameObjectName);
        if (go != null)
        {
            go.SendMessage(callbackMethod, string.Empty, SendMessageOptions.DontRequireReceiver);
        }
    }
}
