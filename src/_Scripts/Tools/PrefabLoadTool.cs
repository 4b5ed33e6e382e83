/*
 * In Awake, loads each prefab path in _paths through EResources, parents the result under this
 * object, and keeps it so that Uninit can destroy it. Uninit also runs on application quit.
 */
using System.Collections.Generic;
using UnityEngine;

using static JalvoLiaUtility;

public class PrefabLoadTool : MonoBehaviour
{
    [SerializeField]
    List<string> _paths = new List<string>();
    List<GameObject> _items = new List<GameObject>();
    public void Awake()
    {
        _items = new List<GameObject>();
        For(_paths, (i, item) =>
        {
            var go = EResources.LoadGameObject(item, false);
            go.transform.SetParent(transform);
            _items.Add(go);
            return true;
        });
    }
    public void OnApplicationQuit()
    {
        Uninit();
    }
    public void Uninit()
    {
        For(_items, (i, item) =>
        {
            // Objects already destroyed compare equal to null under Unity's equality and are
            // skipped.
            if (item != null)
                DestroyImmediate(item);
            return true;
        });
    }
}
