/*
 * Holds another copy of the five identifier choices; values are read and written by name, so the
 * declared order has no meaning in XML.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://animaldatainterface.org/Schema/2014/ADI", IncludeInSchema = false)]
	public enum ItemChoiceType3
	{
		alternateId,

		animal_id,

		eid,

		regionalId,

		tag,
	}
}
