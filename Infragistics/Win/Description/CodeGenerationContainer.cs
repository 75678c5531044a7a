/*
 * A Windows Forms control that holds item builders and, when asked to emit, adds each item's
 * generated code to the result under its own Id.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class CodeGenerationContainer : Control
	{
		public CodeGenerationContainer()
		{
			this.ChildItems = new List<CodeGenerationItemBuilder>();
		}

		internal List<CodeGenerationItemBuilder> ChildItems { get; private set; }

		public string Id { get; set; }

		/// <summary>
		/// For each child item it asks the renderer for an emitter, lets the item emit into it, and
		/// appends the emitter's text under this Id. Several children therefore share one key,
		/// joined in child order.
		/// </summary>
		internal void Emit(CodeGeneratingRendererResult result, CodeGeneratingComponentRenderer renderer, CodeGenerationRendererOptions options)
		{
			foreach (CodeGenerationItemBuilder item in this.ChildItems)
			{
				CodeGeneratingComponentRendererCodeEmitter emitter = renderer.GetEmitter(options, result);

				item.Emit(emitter);

				string content = emitter.ToString();

				result.AddContainerResult(this.Id, content);
			}
		}
	}
}
