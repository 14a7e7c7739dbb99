/*
 * Inspector attributes for fields that refer to Spine data. The abstract base holds shared
 * options: a text-field fallback, a data field name, a prefix filter and a None entry.
 * SpineAtlasRegion names a field that holds an atlas asset.
 */
using System;
using UnityEngine;

namespace Spine.Unity {

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public abstract class SpineAttributeBase : PropertyAttribute {
        public bool fallbackToTextField = false;
        public string dataField = string.Empty;
        public string startsWith = string.Empty;
        public bool includeNone = true;

    }

    /// <summary>
    /// This class derives from PropertyAttribute directly, so the options of SpineAttributeBase do
    /// not apply to it.
    /// </summary>
    public class SpineAtlasRegion : PropertyAttribute {
        public string atlasAssetField;

        /// <summary>Sets the atlas from another field holding a SpineAtlasAsset.</summary>
        public SpineAtlasRegion (string atlasAssetField = "") {
            this.atlasAssetField = atlasAssetField;
        }
    }
}
