// Stand-in for the internals of Infragistics.Win.Description that the first commit's code-generation classes
// (021) use: type metadata, description trees and references, the renderer and the code writer.
using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Win.Description
{
    public enum TypeDescriptionWellKnownType
    {
        Unknown, Void, Boolean, Number, String, Date, TimeSpan, Color, Brush, Point, Rect, Size,
        Array, Collection, IList, BrushCollection, ColorCollection, DataRef, DataTemplate, EventRef, MethodRef, ExportedType
    }

    public enum TypeDescriptionPlatform { WPF, WindowsForms, Angular, React, WebComponents, Blazor }

    /// <summary>The platforms code is generated for; the default one writes XAML-style values.</summary>
    public enum CodeGenerationTargetPlatforms { WPF, WindowsForms, Angular, React, WebComponents, Blazor }

    internal enum CodeGenerationSpecialValueType { Color, FontFamily, FontStyles, FontWeights }

    /// <summary>What is known of one property of a described type.</summary>
    public class TypeDescriptionMetadata
    {
        private readonly Dictionary<TypeDescriptionPlatform, string> transforms = new Dictionary<TypeDescriptionPlatform, string>();

        public TypeDescriptionWellKnownType KnownType { get; set; }
        public string SpecificType { get; set; }
        public string SpecificExternalType { get; set; }

        public void SetTransformName(TypeDescriptionPlatform platform, string name) => transforms[platform] = name;
        public string GetTransformName(TypeDescriptionPlatform platform) { string name; return transforms.TryGetValue(platform, out name) ? name : null; }
    }

    /// <summary>The metadata of the described types, by type name and property name.</summary>
    public class TypeDescriptionContext
    {
        private readonly Dictionary<string, TypeDescriptionMetadata> metadata = new Dictionary<string, TypeDescriptionMetadata>();

        public void Register(string type, string propertyName, TypeDescriptionMetadata data) => metadata[type + "." + propertyName] = data;
        public TypeDescriptionMetadata GetMetadata(string type, string propertyName) { TypeDescriptionMetadata data; return metadata.TryGetValue(type + "." + propertyName, out data) ? data : null; }
    }

    /// <summary>A reference from a property to a named value; HasSystemValue marks a reference to an element.</summary>
    public class DescriptionRef
    {
        public DescriptionRef(string name) { Name = name; }
        public string Name { get; set; }
        public bool HasSystemValue { get; set; }
    }

    public class DescriptionTreeNode
    {
        private readonly Dictionary<string, DescriptionTreeNodeProperty> properties = new Dictionary<string, DescriptionTreeNodeProperty>();

        public bool Has(string name) => properties.ContainsKey(name);
        public DescriptionTreeNodeProperty Get(string name) => properties[name];
        public void Set(string name, object value) => properties[name] = new DescriptionTreeNodeProperty { Value = value };
    }

    public class DescriptionTreeNodeProperty
    {
        public object Value { get; set; }
    }

    /// <summary>One property being set on a node while a description tree is walked.</summary>
    public class DescriptionTreeAction
    {
        public string PropertyName { get; set; }
        public TypeDescriptionMetadata PropertyMetadata { get; set; }
        public DescriptionTreeNode TargetNode { get; set; }
    }

    public interface ITypeDescriptionPropertyTransforms
    {
        object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action);
    }

    /// <summary>Collects generated text.</summary>
    internal class CodeGeneratingCodeWriter
    {
        private readonly StringBuilder text = new StringBuilder();

        public void Write(string value) => text.Append(value);
        public void WriteLine(string value) => text.AppendLine(value);
        public override string ToString() => text.ToString();
    }

    /// <summary>Hands each generated item an emitter of the renderer's platform.</summary>
    internal class CodeGeneratingComponentRenderer
    {
        public virtual CodeGeneratingComponentRendererCodeEmitter GetEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            => new CodeGeneratingComponentRendererCodeEmitter(options, result);
    }
}
