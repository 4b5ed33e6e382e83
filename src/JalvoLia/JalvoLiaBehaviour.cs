using UnityEngine;
using UnityEngine.Serialization;

using System;

namespace JalvoLia
{
    public abstract class JalvoLiaBehaviour : MonoBehaviour
    {
        protected JalvoLiaBehaviour()
		{}


        protected virtual void Awake()
        { }

        protected virtual void OnEnable()
        { }

        protected virtual void Start()
		{}
        protected virtual void OnDisable()
        { }

		protected virtual void OnDestroy()
		{ }

		public virtual bool IsActive()
        {
			return enabled && isActiveAndEnabled && gameObject.activeInHierarchy;
        }

        public void SetActive(bool value)
        {
            gameObject.SetActive(value);
        }


        /////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 主要是给编辑器调用的一些方法
        /// </summary>
        /////////////////////////////////////////////////////////////////////////////////////
		protected virtual void OnValidate()
		{ }

		protected virtual void Reset()
		{ }

		protected virtual void OnRectTransformDimensionsChange()
		{ }

		protected virtual void OnBeforeTransformParentChanged()
		{ }

		protected virtual void OnTransformParentChanged()
		{ }


		protected virtual void OnDidApplyAnimationProperties()
		{ }

		protected virtual void OnCanvasGroupChanged()
		{ }

		protected virtual void OnCanvasHierarchyChanged()
		{ }

        //////////////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////
#if NETFX_CORE
        public new bool IsDestroyed()
#else
        public bool IsDestroyed()
#endif
		{
			return ((UnityEngine.Object) this) == null;
		}
	}
}
