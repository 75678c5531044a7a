namespace RalveLia.TruTest.Xrs2Items.TabPanels {

    /// <summary>
    /// Constants to be used as indexes rather than passing around magic numbers
    /// </summary>
    public static class TruTestPanelIndex {

        /// <summary>
        /// Sessions
        /// </summary>
        public const int Sessions = 2;

        /// <summary>
        /// Create xrs2 panel
        /// </summary>
        /// <param name="index">panel index</param>
        public static pnlTruTest CreatePanel(int index) {
            // Only Sessions builds a panel. Any other index returns null, which LoadPanel cannot
            // wire events to.
            switch (index) {
                case Sessions:
                    return new pnlTruTestSession();
                default:
                    return null;
            }
        }
    }

 
}
