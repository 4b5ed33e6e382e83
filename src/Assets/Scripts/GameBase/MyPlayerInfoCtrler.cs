/*
 * Turns every change in the local player's base-info property container into one OnPropertyChange
 * event that carries no arguments. Init creates the single listener instance and registers it with
 * the container once, and Uninit removes it. The static _isInit flag keeps registration and
 * removal paired. Each onChange override, whatever the value type, does the same thing: it raises
 * the event if anyone has subscribed.
 */
using UnityEngine;

using JalvoLia;

public class MyPlayerInfoCtrler : IStrKeyValueContainerListener {
    private static MyPlayerInfoCtrler _current;
    /// <summary>
    /// True only while _current is registered with the container.
    /// </summary>
    private static bool _isInit;

    /// <summary>
    /// Repeated calls return early once _isInit is set. If the player base-info controller is still
    /// null, nothing is registered and _isInit stays false, so a later Init can try again.
    /// </summary>
    public static void Init()
    {
        if (_current == null)
        {
            _current = new MyPlayerInfoCtrler();
        }
        CCtrlerPlayerBaseInfo contrl = JalvoLiaCore.getPlayerBaseInfoCtrler();
        if (contrl.IsNull || _isInit)
        {
            return;
        }
        contrl.getBase().getBase().getProperty().registerListener(_current);
        _isInit = true;
    }

    /// <summary>
    /// Does nothing if Init never created the instance, if the controller is null, or if no
    /// registration is recorded. Otherwise it unregisters and clears _isInit, so Init can register
    /// again.
    /// </summary>
    public static void Uninit()
    {
        if (_current == null)
        {
            return;
        }
        CCtrlerPlayerBaseInfo contrl = JalvoLiaCore.getPlayerBaseInfoCtrler();
        if (contrl.IsNull || !_isInit)
        {
            return;
        }
        contrl.getBase().getBase().getProperty().unregisterListener(_current);
        _isInit = false;
    }
    
    /// <summary>
    /// Subscribers learn only that some property changed, not which key or container.
    /// </summary>
    public static event System.Action OnPropertyChange;

    /// <summary>
    /// Nested container changes raise the same event as scalar value changes.
    /// </summary>
    public override void onChangeIntContainer(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeBool(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairBool Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeDouble(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairDouble Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeFloat(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairFloat Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeInt(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairInt Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeUShort(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairUShort Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeUInt(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairUInt Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeString(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairString Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeStrContainer(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }

    public override void onChangeShort(global::JalvoLia.IStrKeyValueContainer pContainer, global::JalvoLia.SStrKeyValuePairShort Pair)
    {
        if (OnPropertyChange != null)
        {
            OnPropertyChange();
        }
    }
}
