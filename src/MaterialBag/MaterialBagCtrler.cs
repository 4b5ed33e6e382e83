/*
 * Static helpers over the material manager. Init and Uninit add and remove a single listener whose
 * OnUse raises OnItemStateChange. UseItem asks the manager to use a material by name. Iterator
 * walks the material bag's entity container and hands each entity's material info to the caller's
 * OnAccept callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;
using DG.Tweening;


public class MaterialBagCtrler
{

    private static MaterialManagerListener _materialManagerListener;

    public static event Action OnItemStateChange;

    //设置listener
    public static void Init()
    {
        if (_materialManagerListener == null)
        {
            _materialManagerListener = new MaterialManagerListener();
            JalvoLia.JalvoLiaCore.getCore().getMaterialManager().registerListener(_materialManagerListener);
        }
    }

    //解除listener
    public static void Uninit()
    {
        if (_materialManagerListener != null)
        {
            JalvoLia.JalvoLiaCore.getCore().getMaterialManager().unregisterListener(_materialManagerListener);
            _materialManagerListener = null;
        }        
    }

     public static void UseItem(string name){
       JalvoLia.JalvoLiaCore.getCore().getMaterialManager().useMaterial(name);
   }

    /// <summary>
    /// 获取材料集合
    /// </summary>
    public static void Iterator(OnAccept onAccept)
    {
		var mbc = JalvoLia.JalvoLiaCore.getMaterialBagCtrler ();
		// When no material bag controller is available, this logs and returns without ever calling
		// onAccept.
		if (mbc.IsNull) {
			Debug.LogError ("MaterialBagCtrler MB isNull! ");
			return;
		}

        var iterator = new MaterialEntityVisitor(onAccept);
		mbc.getBase().getBase().getBase().getContainer().iterator(iterator);
    }

    private class MaterialManagerListener : IMaterialManagerListener { 
       public override void OnUse(IMaterialManager pMaterialManager, int ErrorCode)
        {
            base.OnUse(pMaterialManager, ErrorCode);
            // Raised after every OnUse whatever the ErrorCode, which is not passed on to
            // subscribers.
            if (OnItemStateChange != null)
            {
                OnItemStateChange();
            }
        }
    }

    private class MaterialEntityVisitor : IEntityVisitor
    {
        public MaterialEntityVisitor(OnAccept onAccept)
        {
            _onAccept = onAccept;
        }

        private event OnAccept _onAccept;

        public override bool onAccept(JalvoLia.IEntity pEntity)
        {
           JalvoLia.CCtrlerMaterialBaseInfo m = JalvoLia.JalvoLiaCore.getMaterialBaseInfoCtrler(pEntity);
           // Returns false when no callback was given; otherwise the callback's answer goes back
           // to the container's iterator.
           return _onAccept != null && _onAccept(m);
        }

    }

    public delegate bool OnAccept(JalvoLia.CCtrlerMaterialBaseInfo info);
}
