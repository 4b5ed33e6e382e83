/*
 * Flattens a material entry from CCtrlerMaterialBaseInfo into a plain struct for store items. The
 * constructor zeroes every field and then either copies the icon, display name, stack count,
 * description, entity name, state, use flag and expiry from the info, or writes an empty record
 * when the info is null. Empty builds the same kind of empty record without needing an info
 * object.
 */
using UnityEngine;
using System;
using JalvoLia;


public struct MaterialItemData
{
    public string EntityName;
    public string Icon;
    public string Name;
    public int Count;
    public string Description;
    public bool IsEmpty;
    public DateTime? ExpiredTime;
    public bool IsUse;
    public MaterialState State;

    public MaterialItemData(CCtrlerMaterialBaseInfo info)
    {
        // Assigning this clears every field first, which meets the rule that a struct constructor
        // must assign all fields. In the null branch, EntityName and State keep their defaults.
        this = new MaterialItemData();
        if (!info.IsNull)
        {
            Icon = info.getBase().getItem().getIcon();
            Name = info.getBase().getBase().getBase().getBase().getEntity().getDefine().getDisplayName();
            Count = info.getBase().getItem().getStackCount();
            Description = info.getBase().getBase().getBase().getBase().getEntity().getDefine().getDescription();
            EntityName = info.getBase().getBase().getBase().getBase().getEntity().getName();
            State = info.State.getValue();
            double time = info.Expired.getValue();
            // An expiry of zero or less is stored as null, meaning no expiry; a positive value is
            // a Unix timestamp converted by StringUtils.
            if (time > 0)
                ExpiredTime = StringUtils.UnixTimestampToDateTime(time);
            else
                ExpiredTime = null;
            IsUse = info.CanUse.getValue();
            IsEmpty = false;
        }
        else
        {
            Icon = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
            ExpiredTime = null;
            Count = 0;
            IsEmpty = true;
            IsUse = false;
        }
    }

    /// <summary>
    /// EntityName stays null and State keeps its default, matching the null-info constructor.
    /// </summary>
    public static MaterialItemData Empty
    {
        get
        {
            MaterialItemData data = new MaterialItemData()
            {
                Icon = string.Empty,
                Name = string.Empty,
                Description = string.Empty,
                Count = 0,
                IsEmpty = true
            };
            return data;
        }
    }
}
