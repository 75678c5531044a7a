/*
 * Rewrites property values before code generation using named transforms that are chosen per
 * target platform. The constructor fills a map from transform name to function: the visibility
 * transform for every platform, then font, label and color transforms that depend on the platform.
 * Transform looks up the name that the property's metadata gives for a platform and applies the
 * matching function. If there is no matching function, the value is returned unchanged. Several
 * font transforms read sibling properties on the same node so that one font part can be combined
 * with the others.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.Description
{
	internal class CodeGenerationTransformer : ITypeDescriptionPropertyTransforms
	{
		private CodeGenerationTargetPlatforms _platform;

		/// <summary>
		/// Each function receives the property value and the tree action. The action carries the
		/// property name and the target node whose sibling properties some transforms read.
		/// </summary>
		private Dictionary<string, Func<object, DescriptionTreeAction, object>> _transforms = new Dictionary<string, Func<object, DescriptionTreeAction, object>>();

		public CodeGenerationTransformer(CodeGenerationTargetPlatforms platform)
		{
			_platform = platform;

			// common to all 
			_transforms["VisibilityToBooleanTransform"] = (l, m) => { return (l.ToString().ToLower() == "visible") ? true : false; };

			// For the platform equal to the enum's default value, font values become special
			// values that the emitter resolves later.
			if (platform == default(CodeGenerationTargetPlatforms))
			{
				// A label without a brace is wrapped, so "Value" becomes "{Value}". A label that
				// already contains a brace, such as "{Value} units", is kept, and null stays null.
				_transforms["AxisLabelTransform"] = (l, m) =>
				{
					string label = (string)l;
					if (label == null) return null;

					if (!label.Contains("{")) return "{" + label + "}";

					return label;
				};

				_transforms["FontFamilyTransform"] = (l, m) =>
				{
					string family = (string)l;
					if (family == null) return null;
					return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontFamily, Value = family };
				};

				// The style is matched without regard to case. Null, or anything other than
				// italic, gives Normal.
				_transforms["FontStyleTransform"] = (l, m) =>
				{
					string style = (string)l;
					if (style == null) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Normal" };
					style = style.ToLower();
					switch (style)
					{
						case "normal": return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Normal" };
						case "italic": return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Italic" };
						default: return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Normal" };
					}
				};

				// A null or unknown weight gives a FontWeights value, and "Normal" is returned in
				// both cases.
				_transforms["FontWeightTransform"] = (l, m) =>
				{
					string weight = (string)l;
					if (weight == null) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontWeights, Value = "Normal" };
					weight = weight.ToLower();
					switch (weight)
					{
						case "normal": return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontWeights, Value = "Normal" };
						case "bold": return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontWeights, Value = "Bold" };
						default: return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontWeights, Value = "Normal" };
					}
				};
			}

			if (platform == CodeGenerationTargetPlatforms.WindowsForms)
			{
				// The color is wrapped unchanged so the emitter can resolve it for the target.
				_transforms["ColorTransform"] = (l, m) =>
				{
					return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.Color, Value = l };
				};

				_transforms["FontFamilyTransform"] = (l, m) =>
				{
					string family = (string)l;
					if (family == null) return null;
					return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontFamily, Value = family };
				};

				// Bold and italic are combined into one style value here. The transform finds the
				// sibling weight by swapping Style for Weight in the property name, so FontStyle
				// reads FontWeight. Italic with bold gives BoldItalic, and normal with bold gives
				// Bold. Normal without bold breaks out of the switch and ends at Regular.
				_transforms["FontStyleTransform"] = (l, m) =>
				{
					string style = (string)l;
					string weightName = m.PropertyName.Replace("Style", "Weight");

					// get parent weight if it exists
					bool IsBold = false;
					if (m.TargetNode.Has(weightName))
					{
						string myWeight = (string)m.TargetNode.Get(weightName).Value;
						if (myWeight != null && myWeight.ToLower() == "bold") IsBold = true;
					}
					if (style == null)
					{
						if (IsBold) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Bold" };
						return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Regular" };
					}
					style = style.ToLower();
					switch (style)
					{
						case "normal": if (IsBold) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Bold" }; break;
						case "italic": if (IsBold) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "BoldItalic" }; return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Italic" };
						default: if (IsBold) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Bold" }; return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Regular" };
					}
					return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Regular" };
				};

				// The mirror of the style transform: it reads the style sibling by swapping Weight
				// for Style and also returns a FontStyles value. Bold with italic gives
				// BoldItalic, and a null or unknown weight with italic gives Italic. Normal weight
				// without italic breaks out to Regular.
				_transforms["FontWeightTransform"] = (l, m) =>
				{
					string weight = (string)l;
					string styleName = m.PropertyName.Replace("Weight", "Style");

					// get parent style if it exists
					bool IsItalic = false;
					if (m.TargetNode.Has(styleName))
					{
						string myStyle = (string)m.TargetNode.Get(styleName).Value;
						if (myStyle != null && myStyle.ToLower() == "italic") IsItalic = true;
					}
					if (weight == null)
					{
						if (IsItalic) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Italic" };
						return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Regular" };
					}
					weight = weight.ToLower();
					switch (weight)
					{
						case "normal": if (IsItalic) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Italic" }; break;
						case "bold": if (IsItalic) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "BoldItalic" }; return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Bold" };
						default: if (IsItalic) return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Italic" }; return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Regular" };
					}
					return new CodeGenerationSpecialValue() { Type = CodeGenerationSpecialValueType.FontStyles, Value = "Regular" };
				};
			}

			// CSS font selector layouts:
			// font: [font-style] [font-weight] [font-size]/[line-height] [font-family]
			// font: italic bold 18px Verdana
			if (platform == CodeGenerationTargetPlatforms.Angular ||
				platform == CodeGenerationTargetPlatforms.React ||
				platform == CodeGenerationTargetPlatforms.WebComponents)
			{
				// Each web font transform rebuilds the whole font string from its own value plus
				// the sibling parts. Transforming any one font property therefore writes the same
				// combined value, and a null own value takes the same default the helpers use.
				_transforms["FontFamilyTransform"] = (l, m) =>
				{
					string style = this.GetCurrentStyle(m);
					string size = this.GetCurrentSize(m);
					string weight = this.GetCurrentWeight(m);
					string family = (string)l;
					// A null family falls back to Verdana, matching GetCurrentFamily.
					if (family == null) family = "Verdana";

					return style + " " + weight + " " + size + " " + family;
				};

				_transforms["FontStyleTransform"] = (l, m) =>
				{
					string family = this.GetCurrentFamily(m);
					string size = this.GetCurrentSize(m);
					string weight = this.GetCurrentWeight(m);
					string style = (string)l;
					if (style == null) style = "normal";

					return style + " " + weight + " " + size + " " + family;
				};

				_transforms["FontSizeTransform"] = (l, m) =>
				{
					string family = this.GetCurrentFamily(m);
					string style = this.GetCurrentStyle(m);
					string weight = this.GetCurrentWeight(m);
					// The size gets a "px" suffix, so 18 becomes "18px".
					string size = (l == null) ? null : l.ToString() + "px";
					if (size == null) size = "14px";

					return style + " " + weight + " " + size + " " + family;
				};

				_transforms["FontWeightTransform"] = (l, m) =>
				{
					string family = this.GetCurrentFamily(m);
					string size = this.GetCurrentSize(m);
					string style = this.GetCurrentStyle(m);
					string weight = (string)l;
					if (weight == null) weight = "normal";
					// The weight is lowercased, as GetCurrentWeight does, so "Bold" and "bold"
					// give the same text.
					weight = weight.ToLower();

					return style + " " + weight + " " + size + " " + family;
				};
			}
		}

		/// <summary>
		/// Finds the family sibling by swapping Style, Weight or Size in this property's name for
		/// Family, so FontSize reads FontFamily. A missing or null sibling gives Verdana.
		/// </summary>
		internal string GetCurrentFamily(DescriptionTreeAction action)
		{
			string currFamilyName = action.PropertyName.Replace("Style", "Family").Replace("Weight", "Family").Replace("Size", "Family");
			string currFamily = "Verdana";
			if (action.TargetNode.Has(currFamilyName))
			{
				currFamily = (string)action.TargetNode.Get(currFamilyName).Value;
				if (currFamily == null) currFamily = "Verdana";
			}
			return currFamily;
		}

		/// <summary>
		/// Uses the same name swap with Style as the target. A missing or null sibling gives
		/// "normal", and the text is not lowercased.
		/// </summary>
		internal string GetCurrentStyle(DescriptionTreeAction action)
		{
			string currStyleName = action.PropertyName.Replace("Family", "Style").Replace("Weight", "Style").Replace("Size", "Style");
			string currStyle = "normal";
			if (action.TargetNode.Has(currStyleName))
			{
				currStyle = (string)action.TargetNode.Get(currStyleName).Value;
				if (currStyle == null) currStyle = "normal";
			}
			return currStyle;
		}

		/// <summary>
		/// A present size gets "px" appended, so 12 gives "12px". A missing or null size gives
		/// "14px".
		/// </summary>
		internal string GetCurrentSize(DescriptionTreeAction action)
		{
			string currSizeName = action.PropertyName.Replace("Family", "Size").Replace("Weight", "Size").Replace("Style", "Size");
			string currSize = "14px";
			if (action.TargetNode.Has(currSizeName))
			{
				currSize = (action.TargetNode.Get(currSizeName).Value == null) ? null : action.TargetNode.Get(currSizeName).Value.ToString();
				if (currSize == null)
				{
					currSize = "14px";
				}
				else
				{
					currSize = currSize + "px";
				}
			}
			return currSize;
		}

		/// <summary>
		/// The sibling weight is lowercased, and a missing or null sibling gives "normal".
		/// </summary>
		internal string GetCurrentWeight(DescriptionTreeAction action)
		{
			string currWeightName = action.PropertyName.Replace("Family", "Weight").Replace("Size", "Weight").Replace("Style", "Weight");
			string currWeight = "normal";
			if (action.TargetNode.Has(currWeightName))
			{
				currWeight = (string)action.TargetNode.Get(currWeightName).Value;
				if (currWeight == null) currWeight = "normal";
				currWeight = currWeight.ToLower();
			}
			return currWeight;
		}

		/// <summary>
		/// The value is returned unchanged when the action has no metadata, when the metadata gives
		/// no transform name for the platform, or when no function is registered under that name.
		/// </summary>
		public object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action)
		{
			TypeDescriptionMetadata meta = action.PropertyMetadata;
			if (meta == null) return propertyValue; // shouldn't get here, but just in case 

			string transformName = meta.GetTransformName(platform);
			if (transformName != null && _transforms.ContainsKey(transformName))
			{
				// call the transform method with the actual property value and the prop info 
				return _transforms[transformName](propertyValue, action);
			}

			// default to the same value
			return propertyValue;
		}
	}
}
