using Infragistics.Win.UltraWinTabControl;
namespace ValraLin.Controls.MenuStrip
{
    /// <summary>
    /// A tabstrip that stops the selected tab changed event when the tab is changed in code.
    /// </summary>
    public class TabStrip : UltraTabStripControl
    {
        /// <summary>
        /// False only while SetTab runs. The base event still fires then; it is just not forwarded.
        /// </summary>
        private bool raiseEvent;

        /// <summary>
        /// Create a new instance of the TabStrip control
        /// </summary>
        public TabStrip()
        {
            this.raiseEvent = true;

            base.SelectedTabChanged += new SelectedTabChangedEventHandler(this.TabStrip_SelectedTabChanged);
        }

        /// <summary>
        /// The event that fires when the selected tab has changed
        /// </summary>
        public new event SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>
        /// Sets the selected tab to the tab with the provided key, without raising the SelectedTabChanged event
        /// </summary>
        /// <param name="key">The key of the tab to select</param>
        public void SetTab(string key)
        {
            this.raiseEvent = false;
            try
            {
                base.SelectedTab = base.Tabs[key];
            }
            finally
            {
                // Restored in finally so a failing assignment cannot leave later user tab changes
                // silenced.
                this.raiseEvent = true;
            }
        }

        /// <summary>
        /// Event triggered when the selected tab has changed.  This is a private event handler
        /// which is protected by the internal bool raiseEvent.  It will only raise the event
        /// when raiseEvent is true.  raiseEvent becomes false when SetTab() is called.
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">Arguments describing which tab was selected</param>
        public void TabStrip_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (this.raiseEvent)
            {
                // Only subscribers attached through a TabStrip reference get this filtered event.
                // The new keyword hides the base event rather than overriding it, so code holding
                // the base type still sees every change.
                SelectedTabChanged?.Invoke(sender, e);
            }
        }
    }
}
