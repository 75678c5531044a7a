/*
 * Builds the input panels for the stack framework from three index constants, and supplies a
 * default layout and a list of selectable items that use the same indexes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data.Layout;
using ValraLin.Stack;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public class InputCreator : StackCreator
    {
        public const int Weight = 1;
        public const int Scan = 2;
        public const int BodyCondition = 3;

        /// <summary>
        /// Each call builds a new control. An index outside the three constants returns null, so
        /// callers must allow for no panel.
        /// </summary>
        public override Control CreatePanel(int index)
        {
            switch (index)
            {
                case Weight:
                    return new iptWeight();
                case Scan:
                    return new iptScan();
                case BodyCondition:
                    return new iptBodyCondition();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Weight is the only visible item by default. Scan and BodyCondition are present but
        /// hidden, at positions 1 and 2, so a user can reveal them without adding items.
        /// </summary>
        public override StackLayout Default(int columnIndex) => new StackLayout
        {
            LayoutIndex = 4,
            LayoutColumnIndex = columnIndex,
            Stack = {
                ShowPanelType = false,
                Items = { new StackItem() { Index = Weight, Hidden = false, Position = 0 },
                          new StackItem() { Index = Scan, Hidden = true, Position = 1 },
                    new StackItem() { Index = BodyCondition, Hidden = true, Position = 2 }, }
            }
        };

        /// <summary>
        /// Names shown for each index. An Index added here but not to the CreatePanel switch would
        /// yield a null panel.
        /// </summary>
        public override List<StackItem> Candidates() => new List<StackItem>()
        {
            new StackItem(){ Index = Weight, Name = "Weight"},
            new StackItem(){ Index = Scan, Name = "Scan"},
            new StackItem(){ Index = BodyCondition, Name = "Body Condition Score"},
        };
    }
}
