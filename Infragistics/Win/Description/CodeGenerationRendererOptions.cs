/*
 * Settings passed to the renderer and its emitters. Both flags are false unless set.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class CodeGenerationRendererOptions
	{

		public bool GenerateFullProject { get; set; }

		public bool ForceCodeBehind { get; set; }

		public CodeGenerationRendererOptions() {}
	}
}
