using System.IO;
using System.Xml;

namespace ValraLin.Data.Xml
{
    // When Reading XML files into DataTable a namespace attribute is added to the Xml file which stops the Xml file from being parsed by old versions of the software
    // Adding this "Namespace Ignorant" reader fools the DataTable object into reading directly from the supplied file

    public class NamespaceIgnorantXmlTextReader : XmlTextReader
    {
        public NamespaceIgnorantXmlTextReader(TextReader reader) : base(reader) {}
        /// <summary>
        /// Applies to every node read, elements and attributes alike.
        /// </summary>
        public override string NamespaceURI => "";
    }
}
