using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.DiaryItems;
using RalveLia.Common.WorkLogItems;
using RalveLia.Tests.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using Xunit;

namespace RalveLia.Tests.Common
{
    public class DiaryTests : IClassFixture<FarmDatabase>
    {
        /// <summary>Opens the screen as frmRalveLia.LoadSubForm does, runs the action and closes it.</summary>
        private static void OnScreen(Func<FormLoadArgs, Form> open, int index, Action<Form, Form> action)
        {
            var item = MenuSections.LoadArgs(index);
            using (var screen = open(item.FormArgs))
            using (var main = Ui.ShowAsSection(screen))
                action(main, screen);
        }

        /// <summary>Adds through the screen's add dialog, typing into it, then reopens the screen.</summary>
        private static object[] AddAndReopen<TAdd>(Func<FormLoadArgs, Form> open, Func<Form, CyvirenGrid> grid, int index, string menuText, Action<TAdd> type, string column) where TAdd : Form
        {
            OnScreen(open, index, (main, screen) =>
            {
                Ui.Working<TAdd>(add =>
                {
                    type(add);
                    Ui.Click(add, "btnSave");
                }, () => grid(screen).ContextMenuStrip.Items.OfType<ToolStripItem>().First(m => m.Text == menuText).PerformClick());
            });
            object[] listed = null;
            OnScreen(open, index, (main, screen) =>
                listed = grid(screen).Rows.Select(r => r.Cells[column].Value).ToArray());
            return listed;
        }

        [Fact]
        public void DiaryEntryIsListedAfterTheDiaryIsReopened()
        {
            var listed = AddAndReopen<frmAddDiary>(a => new frmDiary(a), s => ((frmDiary)s).GetMainGrid(), MenuSections.HomeDiaryIndex, "Add Diary Event...",
                add => add.Controls.Find("txtNotes", true)[0].Text = "Vet visit for TB test", "Description");
            Assert.Equal(new object[] { "Vet visit for TB test" }, listed);
        }

        [Fact]
        public void WorkLogEntryIsListedAfterTheWorkLogIsReopened()
        {
            var listed = AddAndReopen<frmAddWorkLog>(a => new frmWorkLog(a), s => ((frmWorkLog)s).GetMainGrid(), MenuSections.HomeWorkLogIndex, "Add Work Log...",
                add => add.Controls.Find("txtDescription", true)[0].Text = "Hedge cutting", "Description");
            Assert.Equal(new object[] { "Hedge cutting" }, listed);
        }
    }
}
