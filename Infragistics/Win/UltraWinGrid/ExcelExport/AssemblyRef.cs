/*
 * Gathers compile-time constants naming this assembly, its product, its description and its base
 * string resource, so other code need not repeat the literal text.
 */
using System;
using System.Resources;
using System.Reflection;
using Infragistics.Shared;

internal class AssemblyRef
{
	// Base resource files
	public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.ExcelExport.strings";

	/// <summary>
	/// Both prefixes hold the same value.
	/// </summary>
	internal const string AssemblyPrefix = "Infragistics4";
	internal const string DesignAssemblyPrefix = "Infragistics4";
	/// <summary>
	/// A full assembly name with version, culture and public key token.
	/// </summary>
	public const string Design = "Infragistics4.Win.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

	internal const string AssemblyName = "Infragistics4.Win.UltraWinGrid.ExcelExport.v21.1";
	internal const string AssemblyProduct = "Infragistics4.Win.UltraWinGrid.ExcelExport";
	internal const string AssemblyDescriptionBase = "Infragistics UltraWinGrid Excel Export class library";

	internal const string Configuration = "Release";
	internal const string ProductTitleSuffix = "";

	public AssemblyRef()
	{
	}
}
