using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common.Console;
using RalveLia.Common.Images;
using Size128x128 = RalveLia.Common.Images.Size128x128;
using RalveLia.Data.Common;
using RalveLia.Data.Common.Enums;
using RalveLia.Cattle.ConsoleItems.Outputs.Dialogs;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Drawing;
// ReSharper disable ImpureMethodCallOnReadonlyValueField

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    public class optDrafting : OutputPanel
    {
        // UI
        #region UI

        #region UI - General

        public optDrafting()
        {
            InitializeComponent();
            
            // Settings are stored under the full type name of Settings.
            settings = RalveLia.Common.Console.ConsoleSettings.SettingsAdapter.Load<Settings>(typeof(Settings).ToString());

            clrArrow = Color.Empty;

            // Chooses the list for the saved DraftType and, through OnDataChanged, sets the first
            // display.
            RefreshDraftPoints();
        }

        #endregion

        #region UI - Controls

        private readonly Settings settings;

        #endregion

        #endregion

        // Fields
        #region Fields

        private List<DraftPoint> draftPoints;

        private RotateFlipType rotation;
        private Color clrArrow;

        #endregion

        // Properties
        #region Properties

        public override bool RequiresWeight => true;
        public override bool RequireDraftPoints => true;

        #endregion

        // Members

        
        // Control
        #region Methods - Control


        private void LoadWeight()
        {
            // A ConsoleWeight of 0 is treated as no reading yet, the same as having no animal.
            if (activeAnimal == null || activeAnimal.ConsoleWeight == 0)
            {
                // No animal active
                clrArrow = pnlBg.BackColor = pnlArrow.BackColor = Color.Empty;
                rotation = RotateFlipType.RotateNoneFlipNone;
            }
            else
            {
                // Load draft point
                var dp = draftPoints.FindDraftPoint(activeAnimal.ConsoleWeight);
                // clrArrow keeps the same colour as the panels so the paint handler can tell
                // whether anything should be drawn.
                clrArrow = pnlBg.BackColor = pnlArrow.BackColor = dp.HighlightColour;
                rotation = dp.Arrow.DirectionToRotation();
            }

            pnlArrow.Refresh();
        }

        private void LoadDlwg()
        {
            // A LastWeight of 0 means there is no earlier weight, so no gain can be worked out and
            // the display is cleared.
            if (activeAnimal == null || activeAnimal.ConsoleWeight == 0 || activeAnimal.LastWeight == 0)
            {
                // No animal active
                clrArrow = pnlBg.BackColor = pnlArrow.BackColor = Color.Empty;
                rotation = RotateFlipType.RotateNoneFlipNone;
            }
            else
            {
                // Calculate DLWG
                var days = (int)DateTime.Today.Subtract(activeAnimal.LastWeightDate).TotalDays;
                // Days is 0 when the last weight was taken today, so the gain is set to 0 rather
                // than dividing by zero. For example, 40.0 kg now against 37.0 kg ten days ago
                // gives (40.0 - 37.0) / 10 = 0.30 per day, rounded to 2 places.
                var dlwg = days == 0 ? 0 : decimal.Round((activeAnimal.ConsoleWeight - activeAnimal.LastWeight) / days, 2, MidpointRounding.AwayFromZero);

                // Load draft point
                var dp = draftPoints.FindDraftPoint(dlwg);
                clrArrow = pnlBg.BackColor = pnlArrow.BackColor = dp.HighlightColour;
                rotation = dp.Arrow.DirectionToRotation();
            }
        }

        private void RefreshDraftPoints()
        {
            // DraftType 1 is daily gain and any other value is live weight. This mapping must
            // match the switch in OnDataChanged.
            switch (settings.DraftType)
            {
                case 1:
                    draftPoints = RalveLia.Data.Settings.Cattle.Console.DlwgDraftPoints;
                    break;

                default:
                    draftPoints = RalveLia.Data.Settings.Cattle.Console.WeightDraftPoints;
                    break;
            }

            // Falls back to DraftPoint.Default() so FindDraftPoint always has a list to search.
            if (draftPoints == null) draftPoints = DraftPoint.Default();

            OnDataChanged();
        }

        private void pnlArrow_Paint(object sender, PaintEventArgs e)
        {
            // An empty clrArrow means there is no draft point to show, so nothing is painted over
            // the plain background.
            if (activeAnimal == null || clrArrow == Color.Empty) return;

            var g = e.Graphics;

            var arrow = Size128x128.Normal.UpArrow;
            arrow.RotateFlip(rotation);
            // A dark highlight colour calls for white text, so the arrow is inverted to stay
            // visible against the background.
            if(ValraLin.Drawing.Colour.FontBlackWhite(clrArrow).Equals(Color.White)) arrow = arrow.Invert();

            // The arrow is drawn at 128x128 to match the size of pnlArrow set in the designer.
            g.DrawImage(arrow, new Rectangle(0, 0, 128, 128), 0, 0, 128, 128, GraphicsUnit.Pixel);
        }


        #endregion

        // Framework
        
        #region Methods - Framework

        public override void Clear()
        {
            base.Clear();

            // Resetting clrArrow makes the paint handler draw no arrow until the next animal
            // loads.
            clrArrow = Color.Empty;
            rotation = RotateFlipType.RotateNoneFlipNone;
            pnlBg.BackColor = pnlArrow.BackColor = Color.Empty;
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // Drawing is suspended while the colours and rotation change together. The finally
            // block resumes it even if a load throws.
            this.SuspendDrawing();
            pnlBg.SuspendDrawing();
            pnlArrow.SuspendDrawing();

            try
            {
                // Must use the same DraftType mapping as RefreshDraftPoints so the value is looked
                // up in the matching list.
                switch (settings.DraftType)
                {
                    case 1:
                        LoadDlwg();
                        break;

                    default:
                        LoadWeight();
                        break;
                }
            }
            finally
            {
                this.ResumeDrawing();
                pnlBg.ResumeDrawing();
                pnlArrow.ResumeDrawing();
            }
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            using (var frm = new frmDrafting(settings))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The draft point list is reloaded for the new DraftType before the data and
                    // layout are refreshed.
                    RefreshDraftPoints();

                    OnDataChanged();
                    OnLayoutChanged();
                    OnDraftPointsChanged();
                }
            }
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlContent = new Infragistics.Win.Misc.UltraPanel();
            pnlArrow = new System.Windows.Forms.Panel();
            pnlBg = new System.Windows.Forms.Panel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlArrow);
            this.pnlContent.ClientArea.Controls.Add(this.pnlBg);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(278, 149);
            this.pnlContent.StyleSetName = "ImageBorderless";
            this.pnlContent.TabIndex = 20;
            // 
            // pnlArrow
            // 
            this.pnlArrow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlArrow.Location = new System.Drawing.Point(75, 10);
            this.pnlArrow.Name = "pnlArrow";
            this.pnlArrow.Size = new System.Drawing.Size(128, 128);
            this.pnlArrow.TabIndex = 0;
            this.pnlArrow.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlArrow_Paint);
            // 
            // pnlBg
            // 
            this.pnlBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBg.Location = new System.Drawing.Point(0, 0);
            this.pnlBg.Name = "pnlBg";
            this.pnlBg.Size = new System.Drawing.Size(278, 149);
            this.pnlBg.TabIndex = 1;
            // 
            // optDrafting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optDrafting";
            this.Title = "Drafting";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private System.Windows.Forms.Panel pnlArrow;
        private System.Windows.Forms.Panel pnlBg;

        #endregion
        
        // Classes
        #region Classes

        public class Settings
        {
            /// <summary>
            /// The default of 0 falls through to live weight drafting.
            /// </summary>
            [DefaultValue(0)]
            public int DraftType { get; set; }
        }

        #endregion
    }
}
