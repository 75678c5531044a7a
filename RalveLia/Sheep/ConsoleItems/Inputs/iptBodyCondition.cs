/*
 * Wraps a body condition score editor as an input panel. The constructor tags panelType with the
 * BodyCondition test option, and Score reads and writes the editor's decimal value. Clear sets it
 * to zero, and every editor ValueChanged is re-raised through OnValueChanged.
 */
using System;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public partial class iptBodyCondition : InputPanel
    {
        #region Constructor

        public iptBodyCondition()
        {
            InitializeComponent();
            panelType = (int)RalveLia.ConsoleItems.TestOptions.BodyCondition;
        }

        #endregion

        #region Properties

        public decimal Score
        {
            get { return bcsScore.Value; }
            set { bcsScore.Value = value; }
        }

        #endregion

        #region Methods

        public override void Clear()
        {
            bcsScore.Value = 0M;
        }

        #endregion

        #region Event Handlers

        private void bcsScore_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(EventArgs.Empty);
        }

        #endregion
    }
}
