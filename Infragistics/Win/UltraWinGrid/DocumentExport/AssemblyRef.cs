using System;
using System.Reflection;
using System.Resources;


    
    
    
    using Infragistics.Shared;


// Wrapped in the document exporter's namespace: the Excel exporter (014) has its own AssemblyRef in this assembly.
namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
#pragma warning disable 1591

/// <summary>
/// Fixed identity strings for this assembly; all are compile-time constants, so changing one
/// requires rebuilding every assembly that reads it.
/// </summary>
class AssemblyRef
{
    /// <summary>
    /// Resource base name passed to resource lookup; it must match the embedded strings resource
    /// exactly.
    /// </summary>
    public const string BaseResourceName = @"Infragistics.Win.UltraWinGrid.DocumentExport.strings";        
    private const string AssemblyPrefix = "Infragistics4";

    // constants used by resource customizer
    public const string Design = @"Infragistics4.Win.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    // constants used for version verification
    internal const string AssemblyName = @"Infragistics4.Win.UltraWinGrid.DocumentExport.v21.1";
    internal const string AssemblyProduct = @"Infragistics4.Win.UltraWinGrid.DocumentExport";
    internal const string AssemblyDescriptionBase = @"Infragistics UltraWinGrid Document Export class library";
    internal const string Configuration = @"Release";

    /// <summary>
    /// Empty, so the product title gets no suffix.
    /// </summary>
    internal const string ProductTitleSuffix = "";

}

#pragma warning restore 1591
}
