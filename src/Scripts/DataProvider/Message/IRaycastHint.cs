/*
 * The out modifier makes T covariant, so an IRaycastHintRaycast<string> can be assigned to an
 * IRaycastHintRaycast<object>.
 */
using UnityEngine;

public interface IRaycastHintRaycast<out T>
{
    T Refresh();
}
