// Stand-in for Infragistics.Shared: the resource customizer that the export parts keep a reference to.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    /// <summary>Holds strings set in place of an assembly's own resource strings.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string value) { strings[name] = value; }
        public string GetCustomizedString(string name) { string v; return strings.TryGetValue(name, out v) ? v : null; }
        public void ResetAllCustomizedStrings() { strings.Clear(); }
    }
}
