using System.Windows.Forms;

namespace RalveLia.Common.Notifications
{
	/// <summary>
	/// Dialog Result Event Handler
	/// </summary>
	public delegate void DialogResultEventHandler(object sender, DialogResult e);
}
