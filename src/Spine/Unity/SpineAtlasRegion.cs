/*
 * A Unity PropertyAttribute that only stores the atlasAssetField string passed to its constructor.
 */
using UnityEngine;
using Spine.Unity;

namespace Spine.Unity
{
	public class SpineAtlasRegion : PropertyAttribute
	{
		public string atlasAssetField;
		public SpineAtlasRegion(string atlasAssetField = "")
		{
			this.atlasAssetField = atlasAssetField;
		}
	}
}
