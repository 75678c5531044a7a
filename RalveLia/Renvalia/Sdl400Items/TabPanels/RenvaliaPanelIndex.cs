/*
 * Turns a numeric panel index into a new panel, building a fresh pnlRenvaliaSession on each call
 * for the Sessions index.
 */
using RalveLia.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ToolBase = Infragistics.Win.UltraWinToolbars.ToolBase;
using ValraLin.Hardware;

namespace RalveLia.Renvalia.Sdl400Items.TabPanels {
    public static class RenvaliaPanelIndex {

        public const int Sessions = 2;


        public static pnlRenvalia CreatePanel(int index) {

            pnlRenvalia panel = null;

            switch (index) {
                case Sessions: {
                        panel = new pnlRenvaliaSession();
                        break;
                    };
            }

            // Any index other than 2 matches no case and returns null, so callers must check the
            // result.
            return panel;
        }
    }

}
