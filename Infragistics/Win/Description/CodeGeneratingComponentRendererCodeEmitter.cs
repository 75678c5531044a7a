/*
 * Turns a component's properties into generated code text through overridable hooks that a
 * renderer-specific subclass fills in. An item builder drives it in a fixed order: BeginType,
 * EmitProperty for each simple property, StartSubProperties, EmitSubProperty for each nested
 * property, then EndType. In this class those hooks write nothing. Subclasses format values with
 * GetValueAsString, which picks a text form from the property's well-known type and hands
 * references, enums and null to further virtual hooks. ToString returns the text collected in this
 * emitter's writer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.Description
{
	internal class CodeGeneratingComponentRendererCodeEmitter
	{
		private CodeGenerationRendererOptions _options;
		private CodeGeneratingRendererResult _result;
		/// <summary>
		/// Each emitter has its own writer, so ToString returns only what this instance wrote.
		/// </summary>
		private CodeGeneratingCodeWriter _writer = new CodeGeneratingCodeWriter();

		public CodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			_options = options;
			_result = result;
		}

		protected CodeGeneratingCodeWriter Writer { get { return _writer; } }

		public virtual void BeginType(string typeName)
		{			
		}

		public virtual void StartSubProperties()
		{			
		}

		public virtual void EndType(string typeName)
		{			
		}

		public virtual void EmitProperty(string prop, CodeGenerationItemBuilderPropertyInfo val)
		{	
		}

		/// <summary>
		/// By default a nested property is written the same way as a simple one. A subclass
		/// overrides this to write values the item builder treats as non-simple, such as
		/// collections and linear gradient brushes.
		/// </summary>
		public virtual void EmitSubProperty(string prop, CodeGenerationItemBuilderPropertyInfo val)
		{	
			this.EmitProperty(prop, val);
		}

		/// <summary>
		/// CodeGenerationContainer reads this after an item's Emit to get that item's code.
		/// </summary>
		public override string ToString()
		{
			return _writer.ToString();
		}

		/// <summary>
		/// Subclasses override this to give the target language's null literal. It is also the
		/// fallback for references whose name is null or empty.
		/// </summary>
		protected virtual string GetNullString()
		{
			return "null";
		}

		/// <summary>
		/// Without metadata the value is cast straight to string. A special value is resolved first
		/// and written back into val.Value, so later readers of this property info see the resolved
		/// value. The well-known type then chooses the format: a Point (3, 4) gives "3, 4", a Rect
		/// with left 0, top 5, width 10 and height 20 gives "0, 5, 10, 20", and booleans give
		/// lowercase "true" or "false". The item builder sends Collection and IList values to
		/// EmitSubProperty, so their cases throw here.
		/// </summary>
		protected virtual string GetValueAsString(CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
		{
			if (val.MetaData == null)
			{
				return (string)val.Value;
			}

			// convert special values to the primative value as needed
			if (val.Value is CodeGenerationSpecialValue)
			{
				val.Value = this.ResolveSpecialValue(val); 	
			}

			// handle the different value types
			switch (val.MetaData.KnownType)
			{
				case TypeDescriptionWellKnownType.Boolean:
					return ((bool)val.Value) ? "true" : "false";
				// The array's items are joined with spaces, just like the collection cases.
				case TypeDescriptionWellKnownType.Array:
					return string.Join(" ", ((IEnumerable)val.Value).Cast<object>());
				case TypeDescriptionWellKnownType.Brush:
					return this.BrushToString(val);
				// The brushes' colors are joined with spaces.
				case TypeDescriptionWellKnownType.BrushCollection:
					// A null brush leaves an empty slot between the separators. For example, [A,
					// null, B] gives A's color text, two spaces, then B's color text, and an empty
					// list gives "".
					string strBrushes = "";
					IList coll = (IList)val.Value;
					for (int i = 0; i < coll.Count; i++)
					{
						if (i >= 1) 
						{
							strBrushes += " ";
						}
						strBrushes += coll[i] == null ? "" : ColorUtil.ColorToString(((Brush)coll[i]).Color);
					}
					return strBrushes;
				case TypeDescriptionWellKnownType.Collection:
					// we shouldn't get here because theres property deal with this already
					throw new NotSupportedException("shouldn't get here");
				case TypeDescriptionWellKnownType.Color:
					return this.ColorToString(val);
				// The colors are joined with spaces, just like the brush collection case.
				case TypeDescriptionWellKnownType.ColorCollection:
					string strColors = "";
					IList collC = (IList)val.Value;
					for (int i = 0; i < collC.Count; i++)
					{
						if (i >= 1) 
						{
							strColors += " ";
						}
						strColors += ColorUtil.ColorToString((Infragistics.Portable.Graphics.Media.Color)collC[i]);
					}
					return strColors;
				case TypeDescriptionWellKnownType.DataRef:
					// A null data value writes null even when a reference is set. A reference is
					// used only for a non-null value.
					if (val.Value == null) return this.GetNullString();
					if (val.SourceRef != null) return this.GetSourceRef(val);
					break;
				case TypeDescriptionWellKnownType.DataTemplate:
					throw new NotSupportedException("need to figure this out");
				case TypeDescriptionWellKnownType.Date:
					throw new NotSupportedException("need to figure this out");
				case TypeDescriptionWellKnownType.EventRef:
					// check for reference first
					if (val.SourceRef != null) return this.GetEventReference(val);
					// fallback
					return this.GetNullString();
				case TypeDescriptionWellKnownType.ExportedType:
					// An exported type whose external type is string is written as an enum value.
					// Otherwise it must have a source reference, and without one it throws.
					if (val.MetaData.SpecificExternalType == "string")
						return this.GetEnumValue(val);
					if (val.SourceRef != null) return this.GetExportedTypeReference(val);
						throw new NotSupportedException("shouldn't get here");
				case TypeDescriptionWellKnownType.IList:
					// we shouldn't get here because theres property deal with this already
					throw new NotSupportedException("shouldn't get here");
				case TypeDescriptionWellKnownType.MethodRef:
					// check for reference first
					if (val.SourceRef != null) return this.GetMethodReference(val);
					// fallback
					return this.GetNullString();
				case TypeDescriptionWellKnownType.Number:
					return val.Value.ToString();
				case TypeDescriptionWellKnownType.Point:
					Point p = (Point)val.Value;
					return p.X + ", " + p.Y;
				case TypeDescriptionWellKnownType.Rect:
					Rect r = (Rect)val.Value;
					return r.Left + ", " + r.Top + ", " + r.Width + ", " + r.Height;
				case TypeDescriptionWellKnownType.Size:
					Size s = (Size)val.Value;
					return s.Width + ", " + s.Height;
				case TypeDescriptionWellKnownType.String:
					if (val.Value == null) return this.GetNullString();
					return val.Value.ToString();
				case TypeDescriptionWellKnownType.TimeSpan:
					return val.Value.ToString();
				case TypeDescriptionWellKnownType.Unknown:
					throw new NotSupportedException("shouldn't get here");
				case TypeDescriptionWellKnownType.Void:
					throw new NotSupportedException("shouldn't get here");
			} // End of Switch
			// This is reached only by a DataRef that is non-null but has no reference.
			return "";
		}

		/// <summary>
		/// This base version returns the special value unchanged. Subclasses return the primitive
		/// for the target platform, such as a font style name.
		/// </summary>
		protected virtual object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val) { return val.Value; }

		/// <summary>
		/// A named reference with a system value becomes an element binding, and any other named
		/// reference becomes a ref binding. An unnamed reference gives the null string.
		/// </summary>
		private string GetSourceRef(CodeGenerationItemBuilderPropertyInfo val)
		{
			// NOTE: it's not always the case that this string isn't null so it's ok if it does return here
			if (!string.IsNullOrEmpty(val.SourceRef.Name))
			{
				if (val.SourceRef.HasSystemValue) return this.GetElementBinding(val);

				return this.GetRefBinding(val);
			}

			// fallback to null
			return this.GetNullString();
		}

		/// <summary>
		/// Both binding hooks return "" here, so a data reference writes nothing unless a subclass
		/// overrides them.
		/// </summary>
		protected virtual string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val) { return ""; }

		protected virtual string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val) { return ""; }

		private string GetExportedTypeReference(CodeGenerationItemBuilderPropertyInfo val)
		{
			if (!string.IsNullOrEmpty(val.SourceRef.Name))
			{
				return val.SourceRef.Name;
			}

			// fallback to null
			return this.GetNullString();
		}

		/// <summary>
		/// A null enum value gives "" rather than the null string.
		/// </summary>
		protected virtual string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
		{
			if (val.Value == null) return "";

			return val.Value.ToString();
		}

		/// <summary>
		/// Unlike the event hook, this does not check the name, so a null or empty name is returned
		/// unchanged.
		/// </summary>
		protected virtual string GetMethodReference(CodeGenerationItemBuilderPropertyInfo val)
		{
			return val.SourceRef.Name;
		}

		protected virtual string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
		{
			if (!string.IsNullOrEmpty(val.SourceRef.Name))
			{
				return val.SourceRef.Name;
			}
			// fallback to null
			return this.GetNullString();
		}

		private string ColorToString(CodeGenerationItemBuilderPropertyInfo val)
		{
			return ColorUtil.ColorToString((Infragistics.Portable.Graphics.Media.Color)val.Value);
		}

		/// <summary>
		/// The item builder routes linear gradient brushes to sub properties, so a brush that
		/// reaches this method is reduced to its single Color. A null brush gives "".
		/// </summary>
		private string BrushToString(CodeGenerationItemBuilderPropertyInfo val)
		{
			if (val.Value == null) return "";

			return ColorUtil.ColorToString(((Brush)val.Value).Color);
		}
	}
}
