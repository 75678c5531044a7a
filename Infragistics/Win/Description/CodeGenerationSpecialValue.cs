/*
 * Pairs a kind tag with a raw value so that an emitter can later resolve it into a
 * platform-specific value.
 */
using System;

namespace Infragistics.Win.Description
{
	internal class CodeGenerationSpecialValue
	{
		public CodeGenerationSpecialValueType Type { get; set; }

		public object Value { get; set; }
	}
}
