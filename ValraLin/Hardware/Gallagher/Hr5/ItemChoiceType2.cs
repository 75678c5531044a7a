/*
 * Holds the same five identifier choices as ItemChoiceType, but as a separate type; member
 * spelling and case must match the element names.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://animaldatainterface.org/Schema/2014/ADI", IncludeInSchema = false)]
	public enum ItemChoiceType2
	{
		alternateId,

		animal_id,

		eid,

		regionalId,

		tag,
	}
}
