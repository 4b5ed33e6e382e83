/*
 * Adapter that receives change notifications from a native string-keyed property container and
 * passes each one on to the CtrlerBase it is bound to. CtrlerBase takes instances from a shared
 * pool, sets m_CtrlerBase and registers them. On release it clears m_CtrlerBase before returning
 * them, so one object may serve different controllers over its life. When m_CtrlerBase is null,
 * each forwarding callback writes a debug line with the key, value and names instead of calling
 * through. Changes to nested container values are received but not forwarded.
 */
using UnityEngine;

public class ElelmentPropertyListener : JalvoLia.IStrKeyValueContainerListener
{
	/// <summary>
	/// Target of forwarded callbacks; null while the listener sits in the pool.
	/// </summary>
	public CtrlerBase m_CtrlerBase ;
	/// <summary>
	/// m_Name and m_Name2 are used here only to label debug messages; CtrlerBase copies m_Name into
	/// m_Name2 when it registers the listener.
	/// </summary>
	public string m_Name ;
	public string m_Name2 ;
	
	public ElelmentPropertyListener()
	{
		
	}
	#region IStrKeyValueContainerListener 接口实现
	
	/// <summary>
	/// The removal notice carries only the key, so its debug line has no value or names.
	/// </summary>
	public override void onBeforeRemove(JalvoLia.IStrKeyValueContainer pContainer, string Key)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onBeforeRemove(pContainer,Key);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Key);
		}
	}
	
	/// <summary>
	/// Same pattern as every onChange method below: pass the original container and pair on when
	/// bound, or log when unbound.
	/// </summary>
	public override void onChangeInt(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairInt Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeInt(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangeUInt(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairUInt Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeUInt(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangeShort(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairShort Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeShort(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangeUShort(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairUShort Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeUShort(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangeFloat(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairFloat Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeFloat(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangeDouble(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairDouble Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeDouble(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangeBool(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairBool Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeBool(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangeString(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairString Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangeString(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangePoint2(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector2 Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangePoint2(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + " Value:" + Pair.Value + " Name: " + m_Name + " Name2" + m_Name2);
		}
	}
	
	public override void onChangePoint3(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector3 Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangePoint3(pContainer,Pair);
		}
		else
		{
			// Unlike the scalar cases, the Vector3 and Vector4 messages leave out m_Name2.
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + "Value:" + Pair.Value + " Name: " + m_Name);
		}
	}
	
	public override void onChangePoint4(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector4 Pair)
	{
		if(null != m_CtrlerBase)
		{
			m_CtrlerBase.onChangePoint4(pContainer,Pair);
		}
		else
		{
			Global.GlobalDebug("m_CtrlerBase is null.Key:" + Pair.Key + "Value:" + Pair.Value + " Name: " + m_Name);
		}
	}
	
	/// <summary>
	/// Nested container values are accepted and dropped; CtrlerBase has no matching virtual, so
	/// subclasses never see them.
	/// </summary>
	public override void onChangeStrContainer(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t Pair)
	{
	}
	
	public override void onChangeIntContainer(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t Pair)
	{
	}
	#endregion
}
