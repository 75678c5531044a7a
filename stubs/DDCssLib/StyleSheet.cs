// Stand-in for DDCssLib, the style sheet of a report: named rules of CSS-like text, each based on
// another by name. The reports add the rules "Normal", "Heading1" … to their StyleSheet; the report
// stand-in holds them in a StyleSheet.
using System.Collections.ObjectModel;

namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string style, string name)
            : this(style, name, null)
        {
        }

        public StyleSheetRule(string style, string name, string baseName)
        {
            this.Style = style;
            this.Name = name;
            this.BaseName = baseName;
        }

        /// <summary>The rule's text, e.g. "font-size: 16pt; font-weight: bold".</summary>
        public string Style { get; }

        public string Name { get; }

        /// <summary>The name of the rule this one is based on, or null.</summary>
        public string BaseName { get; }
    }

    public class StyleSheet : Collection<StyleSheetRule>
    {
    }
}
