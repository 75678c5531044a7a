// Holds one static ResourceCustomizer instance, created when the class is first initialized, and
// suppresses the analyzer warning about an internal class that is never instantiated.
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1812:AvoidUninstantiatedInternalClasses", Scope="type", Target="ResourceCustomizerLocator")]
#pragma warning disable 1591
class ResourceCustomizerLocator
{

    /// <summary>
    /// ResourceCustomizer reference for customization.
    /// </summary>
    internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
}
#pragma warning restore 1591
