/*
 * One property's metadata, value and source reference, as stored by the item builder and read by
 * the emitter.
 */
namespace Infragistics.Win.Description
{
	internal class CodeGenerationItemBuilderPropertyInfo
	{
		public TypeDescriptionMetadata MetaData { get; set; }

		public object Value { get; set; }

		public DescriptionRef SourceRef { get; internal set; }
	}
}
