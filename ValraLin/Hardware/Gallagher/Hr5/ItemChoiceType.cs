/*
 * Names the five identifier element choices; XmlSerializer maps each member by its exact name, so
 * renaming one breaks reading existing XML.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://animaldatainterface.org/Schema/2014/ADI", IncludeInSchema = false)]
	public enum ItemChoiceType
	{
		alternateId,

		animal_id,

		eid,

		regionalId,

		tag,
	}
}
