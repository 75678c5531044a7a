using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Tiler
{
    public class SituationPanel : UserControl
    {
        private IContainer components;

        public SituationPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // SituationPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            Name = "SituationPanel";
            ResumeLayout(false);
        }
    }
}
