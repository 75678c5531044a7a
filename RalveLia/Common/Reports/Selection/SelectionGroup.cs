/*
 * Builds one titled block of report choices with one row per item: an image button, a description
 * link and a star label, each tagged with the item's index. Clicking the button or the description
 * raises LoadReport with that index. Clicking the star asks the favourites callback for the
 * current list, then raises AddFavourite or RemoveFavourite and swaps the star images. The
 * callback is read on every star click, so the owner must keep the list it returns up to date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data.EventHandlers;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;

namespace RalveLia.Common.Reports.Selection
{
	public class SelectionGroup : UserControl
	{
		/// <summary>
		/// Invoked on each star click rather than copied once, so changes the event handlers make
		/// to the list count on the next click.
		/// </summary>
		private readonly Func<List<int>> favourites;
		private System.ComponentModel.IContainer components;
		private DialogSectionHeader hdrTitle;

		public SelectionGroup(ReportGroup group, bool isFirst, Func<List<int>> favourites)
		{
			InitializeComponent();

			this.favourites = favourites;

			hdrTitle.Title = group.Title;
			// The first group in a column shows no line above its header.
			hdrTitle.TopLine = !isFirst;

			for (var i = 0; i < group.Items.Count; i++)
			{
				var item = group.Items[i];
				// Rows start below the 24-pixel header and step by 64 pixels (an 8-pixel gap plus
				// a 56-pixel button), so rows 0, 1 and 2 sit at 32, 96 and 160.
				var top = 24 + 8 * (i + 1) + 56 * i;

				// The Tag holds the item's index as a boxed int, which both click handlers cast
				// back to find the report.
				var button = new ImageButton
				{
					Size = new Size(56, 56),
					ImageSize = new Size(48, 48),
					TabIndex = i,
					Location = new Point(16, top),
					Tag = item.Index,
					Enabled = item.Enabled,
					Appearance = { Image = item.IconNormal },
					HotTrackAppearance = { Image = item.IconHot }
				};

				button.Click += Report_Clicked;

				Controls.Add(button);

				// Width is the designer width of 454 at this point, giving a 350-pixel label; the
				// right anchor then stretches it with the group.
				var label = new UltraFormattedLinkLabel
				{
					Value = item.Description,
					Size = new Size(Width - 104, 56),
					Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
					TabStop = false,
					Tag = item.Index,
					Enabled = item.Enabled,
					StyleSetName = "TitleDescriptionLabel",
					Location = new Point(88, top),
					Appearance = { Cursor = Cursors.Hand }
				};

				label.Click += Report_Clicked;
				Controls.Add(label);

				var lblFavourite = new UltraLabel
				{
					Size = new Size(20, 20),
					Location = new Point(Width - 28, top),
					Anchor = AnchorStyles.Top | AnchorStyles.Right,
					Cursor = Cursors.Hand,
					Tag = item.Index,
					StyleSetName = "DialogPanel",
					UseHotTracking = DefaultableBoolean.True
				};

				// The hover image is the opposite star colour, previewing what a click would
				// change it to.
				if (item.IsFavourite)
				{
					lblFavourite.Appearance.Image = Images.Size20x20.Normal.StarYellow;
					lblFavourite.HotTrackAppearance.Image = Images.Size20x20.Normal.StarGrey;
				}
				else
				{
					lblFavourite.Appearance.Image = Images.Size20x20.Normal.StarGrey;
					lblFavourite.HotTrackAppearance.Image = Images.Size20x20.Normal.StarYellow;
				}

				lblFavourite.Click += Favourite_Clicked;
				Controls.Add(lblFavourite);
				// The label reaches Width - 16 and the star starts at Width - 28, so the star must
				// be in front to receive clicks where they overlap.
				lblFavourite.BringToFront();
			}

			// The height covers the last row plus an 8-pixel bottom gap, so three items give 32 +
			// 192 = 224, matching the third row's 160 + 56 + 8.
			Height = 32 + 64 * group.Items.Count;
		}

		public event Int32EventHandler LoadReport;
		public event Int32EventHandler AddFavourite;
		public event Int32EventHandler RemoveFavourite;

		protected void OnLoadReport(Int32EventArgs e)
		{
			LoadReport?.Invoke(this, e);
		}

		protected void OnAddFavourite(Int32EventArgs e)
		{
			AddFavourite?.Invoke(this, e);
		}

		protected void OnRemoveFavourite(Int32EventArgs e)
		{
			RemoveFavourite?.Invoke(this, e);
		}

		private void Report_Clicked(object sender, EventArgs e)
		{
			OnLoadReport(new Int32EventArgs((int)((Control)sender).Tag));
		}

		private void Favourite_Clicked(object sender, EventArgs e)
		{
			var button = (UltraLabel)sender;
			var index = (int)((Control)sender).Tag;

			// Membership in the current list decides whether this click removes or adds.
			if (favourites().Contains(index))
			{
				OnRemoveFavourite(new Int32EventArgs(index));
				button.Appearance.Image = Images.Size20x20.Normal.StarGrey;
				button.HotTrackAppearance.Image = Images.Size20x20.Normal.StarYellow;
			}
			else
			{
				// At 12 or more favourites an add is refused, with no event raised and the star
				// left unchanged.
				if (favourites().Count >= 12)
				{
					PhsMessageDialog.Show(
						"Favourites",
						"You have reached the maximum of 12 favourites",
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk);

					return;
				}

				// The star images change after the event returns, whether or not a handler
				// actually updated the list.
				OnAddFavourite(new Int32EventArgs(index));
				button.Appearance.Image = Images.Size20x20.Normal.StarYellow;
				button.HotTrackAppearance.Image = Images.Size20x20.Normal.StarGrey;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			hdrTitle = new ValraLin.Controls.DialogSectionHeader();
			SuspendLayout();
			// 
			// hdrTitle
			// 
			hdrTitle.Dock = DockStyle.Top;
			hdrTitle.Location = new Point(0, 0);
			hdrTitle.Name = "hdrTitle";
			hdrTitle.Size = new Size(454, 24);
			hdrTitle.TabIndex = 623;
			// 
			// SelectionGroup
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(hdrTitle);
			Name = "SelectionGroup";
			Size = new Size(454, 561);
			ResumeLayout(false);
		}
	}
}
