namespace RalveLia.Common.Forms.PanelStack
{
	/// <summary>
	/// Accessor components for saving panel stacks
	/// </summary>
	public interface IPanelStack
	{
		/// <summary>
		/// Records the panel index to restore under the given key.
		/// </summary>
		void SetPanelIndex(string key, int index);
	}
}
