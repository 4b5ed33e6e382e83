/*
 * Marker attribute with no data; lacking AttributeUsage, it may target any element, once each.
 */
using System;

public class InspectorButtonAttribute : Attribute
{
	public InspectorButtonAttribute()
	{
	}
}
