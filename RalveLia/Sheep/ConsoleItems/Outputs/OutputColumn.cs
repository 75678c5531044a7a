/*
 * Shows a column of output panels whose order and visibility come from a stack layout saved for
 * this column index. RefreshLayout throws away the current panels and rebuilds them from that
 * layout, attaching the context menu and passing panel events on to the owner. The menu's move
 * actions change a panel's child index, and SaveLayout writes those indexes back as positions.
 * BeforeToolDropdown must run before ToolClick so that rightClicked holds the panel under the
 * menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Layout;
using ValraLin.Stack;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
	public partial class OutputColumn : UserControl
	{
		private readonly int columnIndex;

		public event EventHandler PanelDataRequested;
		public event EventHandler DraftPointsChanged;

		private StackLayout layout;

		/// <summary>
		/// Set when the context menu opens and read by the move and settings actions.
		/// </summary>
		private OutputPanel rightClicked;

		public OutputColumn(int columnIndex)
		{
			InitializeComponent();

			this.columnIndex = columnIndex;
			btnLayout.LoadImages(Images.Size20x20.Normal.Gear, Images.Size20x20.Normal.Gear);

			// Only loads the layout; no panels exist until RefreshLayout is called.
			layout = StackLayoutFactory.Load(3, columnIndex, new OutputCreator().Default);
		}

		public List<OutputPanel> Panels => pnlOutputs.ClientArea.Controls.OfType<OutputPanel>().ToList();

		private void OutputUp()
		{
			// Docking lays out higher child indexes first, so a higher index moves the panel up;
			// with three controls, a panel already at index 2 is left where it is.
			var i = pnlOutputs.ClientArea.Controls.GetChildIndex(rightClicked) + 1;
			if (i == pnlOutputs.ClientArea.Controls.Count)
			{
				return;
			}
			pnlOutputs.ClientArea.Controls.SetChildIndex(rightClicked, i);
			SaveLayout();
		}

		private void OutputDown()
		{
			var i = pnlOutputs.ClientArea.Controls.GetChildIndex(rightClicked) - 1;
			if(i < 0)
			{
				return;
			}
			pnlOutputs.ClientArea.Controls.SetChildIndex(rightClicked, i);
			SaveLayout();
		}

		public void RefreshLayout()
		{
			layout = StackLayoutFactory.Load(3, columnIndex, new OutputCreator().Default);

			this.SuspendDrawing();
			try
			{
				// ToList copies the panels first, because disposing a control removes it from this
				// collection.
				foreach (var p in pnlOutputs.ClientArea.Controls.OfType<OutputPanel>().ToList())
				{
					p.Dispose();
				}

				var creator = new OutputCreator();

				// Panels are added from highest Position down and each is brought to front, so the
				// lowest Position ends at index 0 and indexes follow the saved order.
				foreach (var stackItem in layout.Stack.Items
					.Where(x => !x.Hidden)
					.OrderByDescending(x => x.Position))
				{
					var output = (OutputPanel)creator.CreatePanel(stackItem.Index);
					if (output == null)
					{
						continue;
					}

					pnlOutputs.ClientArea.Controls.Add(output);
					ToolbarsManager.SetContextMenuUltra(output, "OutputMenu");
					output.DraftPointsChanged += OutputPanel_OnDraftPointsChanged;
					output.Dock = DockStyle.Top;
					output.BringToFront();
					PanelDataRequested?.Invoke(output, EventArgs.Empty);
				}
			}
			finally
			{
				this.ResumeDrawing();
			}
		}

		private void OutputPanel_OnDraftPointsChanged(object sender, EventArgs e)
		{
			DraftPointsChanged?.Invoke(sender, e);
		}

		private void SaveLayout()
		{
			foreach (var pnl in pnlOutputs.ClientArea.Controls.OfType<OutputPanel>().ToList())
			{
				// The stored Position is the panel's raw child index.
				layout.Stack.Items.Find(item => item.Index == pnl.Index).Position = pnlOutputs.ClientArea.Controls.GetChildIndex(pnl);
			}
			layout.Update();
		}

		private void btnLayout_Click(object sender, EventArgs e)
		{
			using (var frm = new frmStackLayout(layout, new OutputCreator(), "Sheep Console"))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					RefreshLayout();
				}
			}
		}

		private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			rightClicked = e.SourceControl as OutputPanel;

            if (rightClicked != null)
			{
				// The Settings item is hidden for panels without settings.
				ToolbarsManager.Tools["OutputSettings"].SharedProps.Visible = rightClicked.HasSettings;
			}
        }

		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "OutputUp":
					OutputUp();
					break;

				case "OutputDown":
					OutputDown();
					break;

				case "OutputSettings":
					rightClicked?.OnSettingsClicked();
					break;
			}
		}
    }
}
