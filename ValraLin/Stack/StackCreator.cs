using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data.Layout;

namespace ValraLin.Stack
{
    /// <summary>
    /// Knows the panels that one kind of stack can hold: makes a panel from its code, gives the
    /// layout used until one is saved, and lists every panel with its name and type.
    /// </summary>
    public abstract class StackCreator
    {
        /// <summary>The panel for the code, or null for a code it does not know.</summary>
        public abstract Control CreatePanel(int index);

        public abstract StackLayout Default(int columnIndex);

        public abstract List<StackItem> Candidates();
    }
}
