/*
 * Names the six event element choices; IncludeInSchema false keeps this enum out of exported
 * schemas, while member names must match element names.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://animaldatainterface.org/Schema/2014/ADI", IncludeInSchema = false)]
	public enum ItemChoiceType1
	{
		birth,

		death,

		purchase,

		sale,

		seen,

		transfer,
	}
}
