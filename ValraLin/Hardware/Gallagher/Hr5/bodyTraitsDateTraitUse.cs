/*
 * Marks whether a date trait applies to life data or to session data; the XML text must be exactly
 * lifeData or sessionData.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://animaldatainterface.org/Schema/2014/ADI")]
	public enum bodyTraitsDateTraitUse
	{
		lifeData,

		sessionData,
	}
}
