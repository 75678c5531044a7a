namespace RalveLia.Allflex.Rs420Items.TabPanels
{
    /// <summary>
    /// Defines unique tab indexes for each major panel.
    /// </summary>
    public static class AllflexPanelIndex
    {
        /// <summary>
        /// The sessions panel index.
        /// </summary>
        public const int Sessions = 2;

        /// <summary>
        /// Creates a panel instance based on the provided index.
        /// </summary>
        /// <param name="index">The panel index.</param>
        /// <returns>A new panel instance or null if not found.</returns>
        public static pnlAllflex CreatePanel(int index)
        {
            switch (index)
            {
                // Only the sessions index maps to a panel; each call builds a new
                // pnlAllflexSession, so callers own it and should not expect a shared instance.
                case AllflexPanelIndex.Sessions:
                    return new pnlAllflexSession();
                // Any other index, including zero or negative values, returns null, so callers
                // must check before adding the panel.
                default:
                    return null;
            }
        }
    }
}
