/*
 * Marks whether a numeric trait holds life data or session data; an unknown value in the XML makes
 * deserialization fail.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://animaldatainterface.org/Schema/2014/ADI")]
	public enum bodyTraitsNumericUse
	{
		lifeData,

		sessionData,
	}
}
