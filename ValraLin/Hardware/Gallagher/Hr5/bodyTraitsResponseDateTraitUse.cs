/*
 * Marks a date trait in a response as life data or session data; member names are written verbatim
 * as XML text.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://animaldatainterface.org/Schema/2014/ADI")]
	public enum bodyTraitsResponseDateTraitUse
	{
		lifeData,

		sessionData,
	}
}
