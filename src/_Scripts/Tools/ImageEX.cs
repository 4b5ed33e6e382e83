/*
 * An image whose raycast check always fails, so pointer events pass through.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageEX : Image
{
    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        return false;
    }
}
