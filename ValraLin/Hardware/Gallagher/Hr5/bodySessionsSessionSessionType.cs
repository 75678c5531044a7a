/*
 * Gives the allowed session type values; any other text in the XML makes XmlSerializer fail with
 * an error while reading.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://animaldatainterface.org/Schema/2014/ADI")]
	public enum bodySessionsSessionSessionType
	{
		standard,

		draftList,

		template,
	}
}
