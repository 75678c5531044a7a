global using PhsMessageBoxIcon = ValraLin.CyvirenMessageBoxIcon;
using System.Windows.Forms;

namespace ValraLin
{
    /// <summary>PhsMessageDialog is the older name of CyvirenMessageDialog; its Show methods are CyvirenMessageDialog's.</summary>
    public class PhsMessageDialog : CyvirenMessageDialog
    {
        private PhsMessageDialog() : base(string.Empty, string.Empty, MessageBoxButtons.OK, CyvirenMessageBoxIcon.Information)
        {
        }
    }
}
