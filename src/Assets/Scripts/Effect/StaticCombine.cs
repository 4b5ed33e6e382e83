using UnityEngine;

/// <summary>
/// Start and Update have empty bodies, so this component has no runtime effect.
/// </summary>
public class StaticCombine : UnityEngine.MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
