/*
 * Marks whether a list-of-values trait holds life data or session data; the values are matched by
 * name, so casing matters.
 */
namespace ValraLin.Hardware.Gallagher.Hr5
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://animaldatainterface.org/Schema/2014/ADI")]
	public enum bodyTraitsLovUse
	{
		lifeData,

		sessionData,
	}
}
