/*
 * Gathers property values for one component type and replays them to an emitter as code. Callers
 * set, reset or mark pending references on properties by name, and each name holds at most one
 * entry, so a later call replaces an earlier one. Emit opens the type, sends the simple
 * properties, calls StartSubProperties, sends the nested properties and then closes the type. A
 * nested object gets its own builder that shares this builder's context and container, with its
 * type name taken from the property's metadata.
 */
using Infragistics.Portable.Graphics.Media;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	internal class CodeGenerationItemBuilder
	{
		private TypeDescriptionContext _context;
		private string _type;
		private object _container;
		/// <summary>
		/// Keyed by property name. The dictionary's enumeration order sets the order of properties
		/// within each emit pass.
		/// </summary>
		private Dictionary<string, CodeGenerationItemBuilderPropertyInfo> _properties = new Dictionary<string, CodeGenerationItemBuilderPropertyInfo>();

		public CodeGenerationItemBuilder(string type, TypeDescriptionContext context, object container)
		{
			_type = type;
			_context = context;
			_container = container;
		}

		/// <summary>
		/// Looks up the property's metadata on this builder's type and starts a builder for the
		/// property's own type. The external type name is used when the metadata has one, otherwise
		/// the specific type.
		/// </summary>
		internal CodeGenerationItemBuilder CreateSubObjectForProperty(string propertyName)
		{
			TypeDescriptionMetadata meta = _context.GetMetadata(_type, propertyName);
			return new CodeGenerationItemBuilder(this.GetTypeName(meta), _context, _container);
		}

		private string GetTypeName(TypeDescriptionMetadata metadata)
		{
			if (metadata.SpecificExternalType == null) return metadata.SpecificType;

			return metadata.SpecificExternalType;
		}

		public void SetPropertyValue(string propertyName, TypeDescriptionMetadata propertyMetadata, object value, DescriptionRef sourceRef)
		{
			_properties[propertyName] = new CodeGenerationItemBuilderPropertyInfo() { MetaData = propertyMetadata, Value = value, SourceRef = sourceRef };
		}

		/// <summary>
		/// A value already stored is carried over and the reference is attached to it, so the ref
		/// logic can replace the value later. On a new property the value starts as null.
		/// </summary>
		public void OnPendingRef(string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionRef sourceRef)
		{
			// if we have a value then leave it - we can try and overwrite it with ref logic later!
			object val = null;
			if (_properties.ContainsKey(propertyName))
			{
				val = _properties[propertyName].Value;
			}

			_properties[propertyName] = new CodeGenerationItemBuilderPropertyInfo() { MetaData = propertyMetadata, Value = val, SourceRef = sourceRef };
		}

		/// <summary>
		/// Removing a name that is not present does nothing.
		/// </summary>
		internal void ResetPropertyValue(string propertyName, TypeDescriptionMetadata propertyMetadata)
		{
			// remove the item from the dictionary so that it isn't emitted!
			if (_properties.ContainsKey(propertyName))
			{
				_properties.Remove(propertyName);
			}
		}

		internal object GetPropertyValue(string propertyName)
		{
			if (_properties.ContainsKey(propertyName))
			{
				return _properties[propertyName].Value;
			}
			return null;
		}

		/// <summary>
		/// Runs two passes over the same properties so that every simple value is emitted before
		/// StartSubProperties and every nested value after it.
		/// </summary>
		internal void Emit(CodeGeneratingComponentRendererCodeEmitter emitter)
		{
			string itemType = this.GetItemType();

			emitter.BeginType(itemType);

			// loop through all the simple properties first
			foreach (string p in _properties.Keys)
			{
				CodeGenerationItemBuilderPropertyInfo v = _properties[p];
				// An entry named Type that has no metadata is never emitted, in either pass.
				if (v.MetaData == null && p == "Type") continue;

				bool simple = this.IsSimpleValue(p, v);
				if (!simple) continue;

				emitter.EmitProperty(p, v);
			}

			// next we est into sub properties
			emitter.StartSubProperties();

			foreach (string p in _properties.Keys)
			{
				CodeGenerationItemBuilderPropertyInfo v = _properties[p];
				if (v.MetaData == null && p == "Type") continue;

				bool simple = this.IsSimpleValue(p, v);
				if (simple) continue;

				emitter.EmitSubProperty(p, v);
			}

			emitter.EndType(itemType);
		}

		/// <summary>
		/// Returns true for values written inline and false for values written as nested content. A
		/// Brush is simple unless it is a LinearGradientBrush. An exported type is simple only when
		/// its external type is string or it has a source reference.
		/// </summary>
		private bool IsSimpleValue(string prop, CodeGenerationItemBuilderPropertyInfo val)
		{
			// handle no metadata first
			if (val.MetaData == null && prop == "Name") return true;

			// this checks if the property value refers to a sub props on the component being built or if it's something simple
			switch (val.MetaData.KnownType)
			{
				case TypeDescriptionWellKnownType.Boolean:
					return true;
				case TypeDescriptionWellKnownType.Array:
					return true;
				case TypeDescriptionWellKnownType.Brush:
					return val.Value == null || !(val.Value is LinearGradientBrush);
				case TypeDescriptionWellKnownType.BrushCollection:
					return true;
				case TypeDescriptionWellKnownType.Collection:
					return false;
				case TypeDescriptionWellKnownType.Color:
					return true;
				case TypeDescriptionWellKnownType.ColorCollection:
					return true;
				case TypeDescriptionWellKnownType.DataRef:
					return true;
				case TypeDescriptionWellKnownType.DataTemplate:
					// well a data template can be a ref which would then make the parse ending up here lol ...
					return false;
				case TypeDescriptionWellKnownType.Date:
					return true;
				case TypeDescriptionWellKnownType.EventRef:
					return true;
				case TypeDescriptionWellKnownType.ExportedType:
					if (val.MetaData.SpecificExternalType == "string")
						return true;
					if (val.SourceRef != null) return true;
					return false;
				case TypeDescriptionWellKnownType.IList:
					return false;
				case TypeDescriptionWellKnownType.MethodRef:
					return true;
				case TypeDescriptionWellKnownType.Number:
					return true;
				case TypeDescriptionWellKnownType.Point:
					return true;
				case TypeDescriptionWellKnownType.Rect:
					return true;
				case TypeDescriptionWellKnownType.Size:
					return true;
				case TypeDescriptionWellKnownType.String:
					return true;
				case TypeDescriptionWellKnownType.TimeSpan:
					return true;
				case TypeDescriptionWellKnownType.Unknown:
					return true;
				case TypeDescriptionWellKnownType.Void:
					return false;
				default:
					return false;
			}
		}

		/// <summary>
		/// When metadata exists for "_qualifiedName", the part after the last period is used, so
		/// "A.B.Chart" gives "Chart", and a name with no period is used whole. Without that
		/// metadata the builder's type name is used.
		/// </summary>
		private string GetItemType()
		{
			// see if we can use a qualified name abbreviated type
			TypeDescriptionMetadata nameMetadata = _context.GetMetadata(_type, "_qualifiedName");
			if (nameMetadata != null)
			{
				string qualifiedName = nameMetadata.SpecificExternalType;

				// use the part after the last period
				int lastIndexOfPeriod = qualifiedName.LastIndexOf(".");
				if (lastIndexOfPeriod >= 0)
				{
					return qualifiedName.Substring(lastIndexOfPeriod + 1);
				}
				return qualifiedName;
			}

			// fallback
			return _type;
		}
	}
}
