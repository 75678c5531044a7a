using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.Controls
{
    [DefaultProperty("Sibling")]
    public class CheckboxEnabler : Infragistics.Win.UltraWinEditors.UltraCheckEditor
    {
        #region Properties

        /// <summary>
        /// Control whose state follows this checkbox; when null, checking changes nothing else.
        /// </summary>
        [DefaultValue((string)null)]
        public Control Sibling { get; set; }


        /// <summary>
        /// True makes Sibling's Visible follow Checked, false makes its Enabled follow Checked.
        /// </summary>
        [DefaultValue(false)]
        public bool VisibleMode { get; set; }

        #endregion


        #region Event handling

        protected override void OnCheckedValueChanged()
        {
            // Base runs first, so the usual checked-changed handling happens even with no Sibling.
            base.OnCheckedValueChanged();

            if (null == this.Sibling)
                return;

            // For example, unchecking with VisibleMode false disables Sibling but leaves it shown.
            if (this.VisibleMode)
                this.Sibling.Visible = this.Checked;
            else
                this.Sibling.Enabled = this.Checked;
        }

        #endregion
    }
}
