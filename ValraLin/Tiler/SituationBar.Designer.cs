using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ValraLin.Tiler
{
    public class SituationBar : UserControl
    {
        private SituationPanel first;
        private SituationPanel second;
        private SituationPanel third;
        private SituationPanel fourth;
        private IContainer components;
        private UltraPanel pnlFirst;
        private UltraPanel pnlSecond;
        private UltraPanel pnlThird;
        private UltraPanel pnlFourth;
        private UltraPanel pnlLeftSpacer;
        private UltraPanel pnlRightSpacer;

        public SituationBar()
        {
            InitializeComponent();
        }

        public void LoadSituation(SituationPanel a, SituationPanel b, SituationPanel c, SituationPanel d)
        {
            first = a;
            second = b;
            third = c;
            fourth = d;

            OnSizeChanged(EventArgs.Empty);
        }
        
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            if (first == null || second == null || third == null || fourth == null) 
                return;
            
            pnlFirst.ClientArea.Controls.Clear();
            pnlSecond.ClientArea.Controls.Clear();
            pnlThird.ClientArea.Controls.Clear();
            pnlFourth.ClientArea.Controls.Clear();

            const int minWidth = 160;
            const int minHeight = 72;

            if (Width >= (minWidth * 4))
            {
                int width = Width / 4;

                pnlFirst.ClientArea.Controls.Add(first);
                first.Width = width;
                first.Dock = DockStyle.Left;
                first.BringToFront();
                
                pnlFirst.ClientArea.Controls.Add(second);
                second.Width = width;
                second.Dock = DockStyle.Left;
                second.BringToFront();

                pnlFirst.ClientArea.Controls.Add(third);
                third.Width = width;
                third.Dock = DockStyle.Left;
                third.BringToFront();

                pnlFirst.ClientArea.Controls.Add(fourth);
                fourth.Width = width;
                fourth.Dock = DockStyle.Fill;
                fourth.BringToFront();

                Height = minHeight;
                return;
            }

            if (Width >= (minWidth * 2))
            {
                int width = Width / 2;

                pnlFirst.ClientArea.Controls.Add(first);
                first.Width = width;
                first.Dock = DockStyle.Left;
                first.BringToFront();

                pnlFirst.ClientArea.Controls.Add(second);
                second.Width = width;   
                second.Dock = DockStyle.Fill;
                second.BringToFront();

                pnlSecond.ClientArea.Controls.Add(third);
                third.Width = width;
                third.Dock = DockStyle.Left;
                third.BringToFront();

                pnlSecond.ClientArea.Controls.Add(fourth);
                fourth.Width = width;
                fourth.Dock = DockStyle.Fill;
                fourth.BringToFront();

                Height = minHeight * 2;
                return;
            }
            
            pnlFirst.ClientArea.Controls.Add(first);
            first.Dock = DockStyle.Fill;
            first.BringToFront();

            pnlSecond.ClientArea.Controls.Add(second);
            second.Dock = DockStyle.Fill;
            second.BringToFront();

            pnlThird.ClientArea.Controls.Add(third);
            third.Dock = DockStyle.Fill;
            third.BringToFront();

            pnlFourth.ClientArea.Controls.Add(fourth);
            fourth.Dock = DockStyle.Fill;
            fourth.BringToFront();

            Height = minHeight * 4;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlFirst = new UltraPanel();
            pnlSecond = new UltraPanel();
            pnlThird = new UltraPanel();
            pnlFourth = new UltraPanel();
            pnlLeftSpacer = new UltraPanel();
            pnlRightSpacer = new UltraPanel();
            pnlFirst.SuspendLayout();
            pnlSecond.SuspendLayout();
            pnlThird.SuspendLayout();
            pnlFourth.SuspendLayout();
            pnlLeftSpacer.SuspendLayout();
            pnlRightSpacer.SuspendLayout();
            SuspendLayout();
            // 
            // pnlFirst
            // 
            pnlFirst.Dock = DockStyle.Top;
            pnlFirst.Location = new Point(8, 0);
            pnlFirst.Name = "pnlFirst";
            pnlFirst.Size = new Size(522, 72);
            pnlFirst.TabIndex = 0;
            // 
            // pnlSecond
            // 
            pnlSecond.Dock = DockStyle.Top;
            pnlSecond.Location = new Point(8, 72);
            pnlSecond.Name = "pnlSecond";
            pnlSecond.Size = new Size(522, 72);
            pnlSecond.TabIndex = 1;
            // 
            // pnlThird
            // 
            pnlThird.Dock = DockStyle.Top;
            pnlThird.Location = new Point(8, 144);
            pnlThird.Name = "pnlThird";
            pnlThird.Size = new Size(522, 72);
            pnlThird.TabIndex = 2;
            // 
            // pnlFourth
            // 
            pnlFourth.Dock = DockStyle.Top;
            pnlFourth.Location = new Point(8, 216);
            pnlFourth.Name = "pnlFourth";
            pnlFourth.Size = new Size(522, 72);
            pnlFourth.TabIndex = 3;
            // 
            // pnlLeftSpacer
            // 
            pnlLeftSpacer.Dock = DockStyle.Left;
            pnlLeftSpacer.Location = new Point(0, 0);
            pnlLeftSpacer.Name = "pnlLeftSpacer";
            pnlLeftSpacer.Size = new Size(8, 313);
            pnlLeftSpacer.StyleSetName = "ListingHeader";
            pnlLeftSpacer.TabIndex = 4;
            // 
            // pnlRightSpacer
            // 
            pnlRightSpacer.Dock = DockStyle.Right;
            pnlRightSpacer.Location = new Point(530, 0);
            pnlRightSpacer.Name = "pnlRightSpacer";
            pnlRightSpacer.Size = new Size(8, 313);
            pnlRightSpacer.StyleSetName = "ListingHeader";
            pnlRightSpacer.TabIndex = 6;
            // 
            // SituationBar
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(pnlFourth);
            Controls.Add(pnlThird);
            Controls.Add(pnlSecond);
            Controls.Add(pnlFirst);
            Controls.Add(pnlLeftSpacer);
            Controls.Add(pnlRightSpacer);
            Name = "SituationBar";
            Size = new Size(538, 313);
            pnlFirst.ResumeLayout(false);
            pnlSecond.ResumeLayout(false);
            pnlThird.ResumeLayout(false);
            pnlFourth.ResumeLayout(false);
            pnlLeftSpacer.ResumeLayout(false);
            pnlRightSpacer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
