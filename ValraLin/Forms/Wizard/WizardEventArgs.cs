using System;

namespace ValraLin.Forms.Wizard
{
    /// <summary>Asks whether the page at Index may be left going forward; clear Passed to stay.</summary>
    public class WizardValidationEventArgs : EventArgs
    {
        public WizardValidationEventArgs(int index) { Index = index; }
        public int Index { get; }
        public bool Passed { get; set; } = true;
    }

    /// <summary>Raised before leaving the page at Index for NextPage; set Cancel to stay.</summary>
    public class WizardBeforeNavigationEventArgs : EventArgs
    {
        public WizardBeforeNavigationEventArgs(int index, int nextPage, bool isForward) { Index = index; NextPage = nextPage; IsForward = isForward; }
        public int Index { get; }
        public int NextPage { get; }
        public bool IsForward { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>Raised once the old page is hidden and before NextPage is shown.</summary>
    public class WizardBetweenNavigationEventArgs : EventArgs
    {
        public WizardBetweenNavigationEventArgs(int index, int nextPage) { Index = index; NextPage = nextPage; }
        public int Index { get; }
        public int NextPage { get; }
    }

    /// <summary>Raised once the page at Index is shown.</summary>
    public class WizardAfterNavigationEventArgs : EventArgs
    {
        public WizardAfterNavigationEventArgs(int index, bool isForward) { Index = index; IsForward = isForward; }
        public int Index { get; }
        public bool IsForward { get; }
    }
}
