/*
 * A modal calculator dialog: an UltraCalculator holds the expression, and a grid of buttons feeds
 * key presses into it through one shared click handler. A caller can seed a starting value, show
 * the dialog, check the DialogResult set by the accept or reject button, then read the displayed
 * number as double, decimal or float.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors.UltraWinCalc;
using UserControl = System.Windows.Forms.UserControl;
using Appearance = Infragistics.Win.Appearance;

namespace ValraLin.Dialogs
{
    public class Calculator : Form
    {
        #region Construction and Destruction, Windows Form Designer generated code

        public Calculator()
        {
            InitializeComponent();
        }

        public Calculator(decimal val)
        {
            InitializeComponent();
            // The value goes in as text, and then "=" is pushed so that the display holds the
            // evaluated number rather than a pending entry.
            calcInput.ParseString(val.ToString());
            calcInput.PushButton("=");
        }

        #endregion

        #region Properties

        public double DblValue
        {
            get
            {
                double results;
                // Each value property parses DisplayString and returns zero instead of throwing
                // when parsing fails, so a zero result can mean either a real zero or unreadable
                // text.
                if (double.TryParse(calcInput.DisplayString, out results))
                    return results;
                return 0;
            }
        }

        public decimal DecValue
        {
            get
            {
                decimal results;
                if (decimal.TryParse(calcInput.DisplayString, out results))
                    return results;
                return decimal.Zero;
            }
        }

        public float SngValue
        {
            get
            {
                float results;
                if (float.TryParse(calcInput.DisplayString, out results))
                    return results;
                return 0;
            }
        }

        #endregion

        #region Events

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Function_Clicked(object sender, EventArgs e)
        {
            var control = sender as Control;
            // Tag overrides the caption where the label differs from the key the calculator
            // expects: "x" sends "*", "÷" sends "/" and "±" sends "+/-". Other buttons send their
            // Text.
            if (control.Tag == null)
                calcInput.PushButton(control.Text);
            else
                calcInput.PushButton(control.Tag.ToString());
            // Focus goes back to the calculator after each click, so typed keys reach it.
            calcInput.Focus();
        }

        #endregion

        #region Variables

        private IContainer components;
        private UltraCalculator calcInput;
        protected UltraPanel pnlFooter;
        private UltraPanel pnlCommands;
        protected UltraPanel pnlHeader;
        private UltraButton ultraButton23;
        private UltraButton ultraButton24;
        private UltraButton ultraButton25;
        private UltraButton btnReject;
        private UltraButton ultraButton17;
        private UltraButton ultraButton18;
        private UltraButton ultraButton19;
        private UltraButton ultraButton20;
        private UltraButton ultraButton13;
        private UltraButton ultraButton14;
        private UltraButton ultraButton15;
        private UltraButton btnAccept;
        private UltraButton ultraButton7;
        private UltraButton ultraButton8;
        private UltraButton ultraButton9;
        private UltraButton ultraButton10;
        private UltraButton ultraButton5;
        private UltraButton ultraButton4;
        private UltraButton ultraButton3;
        private UltraButton ultraButton2;
        private UltraButton ultraButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The keys are 38x30 on a 40-pixel pitch; "+", "=", accept and reject are 38x62 and span
        /// two rows.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Appearance();
            var appearance2 = new Appearance();
            var appearance6 = new Appearance();
            var appearance5 = new Appearance();
            var appearance3 = new Appearance();
            var appearance7 = new Appearance();
            var appearance13 = new Appearance();
            var appearance14 = new Appearance();
            var appearance15 = new Appearance();
            var appearance16 = new Appearance();
            var appearance17 = new Appearance();
            var appearance18 = new Appearance();
            var appearance22 = new Appearance();
            var appearance21 = new Appearance();
            var appearance19 = new Appearance();
            var appearance20 = new Appearance();
            var appearance23 = new Appearance();
            var appearance24 = new Appearance();
            var appearance25 = new Appearance();
            var appearance26 = new Appearance();
            var appearance28 = new Appearance();
            calcInput = new UltraCalculator();
            pnlFooter = new UltraPanel();
            pnlCommands = new UltraPanel();
            ultraButton23 = new UltraButton();
            ultraButton24 = new UltraButton();
            ultraButton25 = new UltraButton();
            btnReject = new UltraButton();
            ultraButton17 = new UltraButton();
            ultraButton18 = new UltraButton();
            ultraButton19 = new UltraButton();
            ultraButton20 = new UltraButton();
            ultraButton13 = new UltraButton();
            ultraButton14 = new UltraButton();
            ultraButton15 = new UltraButton();
            btnAccept = new UltraButton();
            ultraButton7 = new UltraButton();
            ultraButton8 = new UltraButton();
            ultraButton9 = new UltraButton();
            ultraButton10 = new UltraButton();
            ultraButton5 = new UltraButton();
            ultraButton4 = new UltraButton();
            ultraButton3 = new UltraButton();
            ultraButton2 = new UltraButton();
            ultraButton1 = new UltraButton();
            pnlHeader = new UltraPanel();
            ((ISupportInitialize)calcInput).BeginInit();
            pnlFooter.SuspendLayout();
            pnlCommands.ClientArea.SuspendLayout();
            pnlCommands.SuspendLayout();
            pnlHeader.SuspendLayout();
            SuspendLayout();
            // 
            // calcInput
            // 
            calcInput.Location = new Point(-2, 15);
            calcInput.Name = "calcInput";
            calcInput.ShowMemoryButtons = false;
            calcInput.Size = new Size(219, 224);
            calcInput.TabIndex = 26;
            calcInput.Text = "0.";
            // 
            // pnlFooter
            // 
            pnlFooter.Dock = DockStyle.Bottom;
            pnlFooter.Location = new Point(0, 214);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new Size(214, 17);
            pnlFooter.StyleSetName = "DialogFooter";
            pnlFooter.TabIndex = 104;
            pnlFooter.TabStop = false;
            // 
            // pnlCommands
            // 
            // 
            // pnlCommands.ClientArea
            // 
            pnlCommands.ClientArea.Controls.Add(ultraButton23);
            pnlCommands.ClientArea.Controls.Add(ultraButton24);
            pnlCommands.ClientArea.Controls.Add(ultraButton25);
            pnlCommands.ClientArea.Controls.Add(btnReject);
            pnlCommands.ClientArea.Controls.Add(ultraButton17);
            pnlCommands.ClientArea.Controls.Add(ultraButton18);
            pnlCommands.ClientArea.Controls.Add(ultraButton19);
            pnlCommands.ClientArea.Controls.Add(ultraButton20);
            pnlCommands.ClientArea.Controls.Add(ultraButton13);
            pnlCommands.ClientArea.Controls.Add(ultraButton14);
            pnlCommands.ClientArea.Controls.Add(ultraButton15);
            pnlCommands.ClientArea.Controls.Add(btnAccept);
            pnlCommands.ClientArea.Controls.Add(ultraButton7);
            pnlCommands.ClientArea.Controls.Add(ultraButton8);
            pnlCommands.ClientArea.Controls.Add(ultraButton9);
            pnlCommands.ClientArea.Controls.Add(ultraButton10);
            pnlCommands.ClientArea.Controls.Add(ultraButton5);
            pnlCommands.ClientArea.Controls.Add(ultraButton4);
            pnlCommands.ClientArea.Controls.Add(ultraButton3);
            pnlCommands.ClientArea.Controls.Add(ultraButton2);
            pnlCommands.ClientArea.Controls.Add(ultraButton1);
            pnlCommands.Font = new Font("Arial", 10F);
            pnlCommands.Location = new Point(0, 43);
            pnlCommands.Name = "pnlCommands";
            pnlCommands.Size = new Size(214, 172);
            pnlCommands.StyleSetName = "DialogPanel";
            pnlCommands.TabIndex = 105;
            pnlCommands.TabStop = false;
            // 
            // ultraButton23
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            ultraButton23.Appearance = appearance1;
            ultraButton23.Location = new Point(88, 136);
            ultraButton23.Name = "ultraButton23";
            ultraButton23.ShowFocusRect = false;
            ultraButton23.ShowOutline = false;
            ultraButton23.Size = new Size(38, 30);
            ultraButton23.StyleSetName = "Custom";
            ultraButton23.TabIndex = 22;
            ultraButton23.TabStop = false;
            ultraButton23.Text = ".";
            ultraButton23.Click += Function_Clicked;
            // 
            // ultraButton24
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            ultraButton24.Appearance = appearance2;
            ultraButton24.Location = new Point(48, 136);
            ultraButton24.Name = "ultraButton24";
            ultraButton24.ShowFocusRect = false;
            ultraButton24.ShowOutline = false;
            ultraButton24.Size = new Size(38, 30);
            ultraButton24.StyleSetName = "Custom";
            ultraButton24.TabIndex = 21;
            ultraButton24.TabStop = false;
            ultraButton24.Tag = "+/-";
            ultraButton24.Text = "±";
            ultraButton24.Click += Function_Clicked;
            // 
            // ultraButton25
            // 
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            ultraButton25.Appearance = appearance6;
            ultraButton25.Location = new Point(8, 136);
            ultraButton25.Name = "ultraButton25";
            ultraButton25.ShowFocusRect = false;
            ultraButton25.ShowOutline = false;
            ultraButton25.Size = new Size(38, 30);
            ultraButton25.StyleSetName = "Custom";
            ultraButton25.TabIndex = 20;
            ultraButton25.TabStop = false;
            ultraButton25.Tag = "0";
            ultraButton25.Text = "0";
            ultraButton25.Click += Function_Clicked;
            // 
            // btnReject
            // 
            appearance5.FontData.Name = "Arial";
            appearance5.ForeColor = Color.Red;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            btnReject.Appearance = appearance5;
            btnReject.Location = new Point(168, 104);
            btnReject.Name = "btnReject";
            btnReject.ShowFocusRect = false;
            btnReject.ShowOutline = false;
            btnReject.Size = new Size(38, 62);
            btnReject.StyleSetName = "Custom";
            btnReject.TabIndex = 19;
            btnReject.TabStop = false;
            btnReject.Text = "✖";
            btnReject.Click += btnReject_Click;
            // 
            // ultraButton17
            // 
            appearance3.ForeColor = Color.SeaGreen;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            ultraButton17.Appearance = appearance3;
            ultraButton17.Location = new Point(128, 104);
            ultraButton17.Name = "ultraButton17";
            ultraButton17.ShowFocusRect = false;
            ultraButton17.ShowOutline = false;
            ultraButton17.Size = new Size(38, 62);
            ultraButton17.StyleSetName = "Custom";
            ultraButton17.TabIndex = 18;
            ultraButton17.TabStop = false;
            ultraButton17.Text = "=";
            ultraButton17.Click += Function_Clicked;
            // 
            // ultraButton18
            // 
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            ultraButton18.Appearance = appearance7;
            ultraButton18.Location = new Point(88, 104);
            ultraButton18.Name = "ultraButton18";
            ultraButton18.ShowFocusRect = false;
            ultraButton18.ShowOutline = false;
            ultraButton18.Size = new Size(38, 30);
            ultraButton18.StyleSetName = "Custom";
            ultraButton18.TabIndex = 17;
            ultraButton18.TabStop = false;
            ultraButton18.Text = "3";
            ultraButton18.Click += Function_Clicked;
            // 
            // ultraButton19
            // 
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            ultraButton19.Appearance = appearance13;
            ultraButton19.Location = new Point(48, 104);
            ultraButton19.Name = "ultraButton19";
            ultraButton19.ShowFocusRect = false;
            ultraButton19.ShowOutline = false;
            ultraButton19.Size = new Size(38, 30);
            ultraButton19.StyleSetName = "Custom";
            ultraButton19.TabIndex = 16;
            ultraButton19.TabStop = false;
            ultraButton19.Text = "2";
            ultraButton19.Click += Function_Clicked;
            // 
            // ultraButton20
            // 
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            ultraButton20.Appearance = appearance14;
            ultraButton20.Location = new Point(8, 104);
            ultraButton20.Name = "ultraButton20";
            ultraButton20.ShowFocusRect = false;
            ultraButton20.ShowOutline = false;
            ultraButton20.Size = new Size(38, 30);
            ultraButton20.StyleSetName = "Custom";
            ultraButton20.TabIndex = 15;
            ultraButton20.TabStop = false;
            ultraButton20.Text = "1";
            ultraButton20.Click += Function_Clicked;
            // 
            // ultraButton13
            // 
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            ultraButton13.Appearance = appearance15;
            ultraButton13.Location = new Point(88, 72);
            ultraButton13.Name = "ultraButton13";
            ultraButton13.ShowFocusRect = false;
            ultraButton13.ShowOutline = false;
            ultraButton13.Size = new Size(38, 30);
            ultraButton13.StyleSetName = "Custom";
            ultraButton13.TabIndex = 12;
            ultraButton13.TabStop = false;
            ultraButton13.Text = "6";
            ultraButton13.Click += Function_Clicked;
            // 
            // ultraButton14
            // 
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            ultraButton14.Appearance = appearance16;
            ultraButton14.Location = new Point(48, 72);
            ultraButton14.Name = "ultraButton14";
            ultraButton14.ShowFocusRect = false;
            ultraButton14.ShowOutline = false;
            ultraButton14.Size = new Size(38, 30);
            ultraButton14.StyleSetName = "Custom";
            ultraButton14.TabIndex = 11;
            ultraButton14.TabStop = false;
            ultraButton14.Text = "5";
            ultraButton14.Click += Function_Clicked;
            // 
            // ultraButton15
            // 
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            ultraButton15.Appearance = appearance17;
            ultraButton15.Location = new Point(8, 72);
            ultraButton15.Name = "ultraButton15";
            ultraButton15.ShowFocusRect = false;
            ultraButton15.ShowOutline = false;
            ultraButton15.Size = new Size(38, 30);
            ultraButton15.StyleSetName = "Custom";
            ultraButton15.TabIndex = 10;
            ultraButton15.TabStop = false;
            ultraButton15.Text = "4";
            ultraButton15.Click += Function_Clicked;
            // 
            // btnAccept
            // 
            appearance18.ForeColor = Color.Lime;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            btnAccept.Appearance = appearance18;
            btnAccept.Location = new Point(168, 40);
            btnAccept.Name = "btnAccept";
            btnAccept.ShowFocusRect = false;
            btnAccept.ShowOutline = false;
            btnAccept.Size = new Size(38, 62);
            btnAccept.StyleSetName = "Custom";
            btnAccept.TabIndex = 9;
            btnAccept.TabStop = false;
            btnAccept.Text = "✔";
            btnAccept.Click += btnAccept_Click;
            // 
            // ultraButton7
            // 
            appearance22.ForeColor = Color.SeaGreen;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            ultraButton7.Appearance = appearance22;
            ultraButton7.Location = new Point(128, 40);
            ultraButton7.Name = "ultraButton7";
            ultraButton7.ShowFocusRect = false;
            ultraButton7.ShowOutline = false;
            ultraButton7.Size = new Size(38, 62);
            ultraButton7.StyleSetName = "Custom";
            ultraButton7.TabIndex = 8;
            ultraButton7.TabStop = false;
            ultraButton7.Text = "+";
            ultraButton7.Click += Function_Clicked;
            // 
            // ultraButton8
            // 
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            ultraButton8.Appearance = appearance21;
            ultraButton8.Location = new Point(88, 40);
            ultraButton8.Name = "ultraButton8";
            ultraButton8.ShowFocusRect = false;
            ultraButton8.ShowOutline = false;
            ultraButton8.Size = new Size(38, 30);
            ultraButton8.StyleSetName = "Custom";
            ultraButton8.TabIndex = 7;
            ultraButton8.TabStop = false;
            ultraButton8.Text = "9";
            ultraButton8.Click += Function_Clicked;
            // 
            // ultraButton9
            // 
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            ultraButton9.Appearance = appearance19;
            ultraButton9.Location = new Point(48, 40);
            ultraButton9.Name = "ultraButton9";
            ultraButton9.ShowFocusRect = false;
            ultraButton9.ShowOutline = false;
            ultraButton9.Size = new Size(38, 30);
            ultraButton9.StyleSetName = "Custom";
            ultraButton9.TabIndex = 6;
            ultraButton9.TabStop = false;
            ultraButton9.Text = "8";
            ultraButton9.Click += Function_Clicked;
            // 
            // ultraButton10
            // 
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            ultraButton10.Appearance = appearance20;
            ultraButton10.Location = new Point(8, 40);
            ultraButton10.Name = "ultraButton10";
            ultraButton10.ShowFocusRect = false;
            ultraButton10.ShowOutline = false;
            ultraButton10.Size = new Size(38, 30);
            ultraButton10.StyleSetName = "Custom";
            ultraButton10.TabIndex = 5;
            ultraButton10.TabStop = false;
            ultraButton10.Text = "7";
            ultraButton10.Click += Function_Clicked;
            // 
            // ultraButton5
            // 
            appearance23.ForeColor = Color.SeaGreen;
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            ultraButton5.Appearance = appearance23;
            ultraButton5.Location = new Point(168, 8);
            ultraButton5.Name = "ultraButton5";
            ultraButton5.ShowFocusRect = false;
            ultraButton5.ShowOutline = false;
            ultraButton5.Size = new Size(38, 30);
            ultraButton5.StyleSetName = "Custom";
            ultraButton5.TabIndex = 4;
            ultraButton5.TabStop = false;
            ultraButton5.Text = "C";
            ultraButton5.Click += Function_Clicked;
            // 
            // ultraButton4
            // 
            appearance24.ForeColor = Color.SeaGreen;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            ultraButton4.Appearance = appearance24;
            ultraButton4.Location = new Point(128, 8);
            ultraButton4.Name = "ultraButton4";
            ultraButton4.ShowFocusRect = false;
            ultraButton4.ShowOutline = false;
            ultraButton4.Size = new Size(38, 30);
            ultraButton4.StyleSetName = "Custom";
            ultraButton4.TabIndex = 3;
            ultraButton4.TabStop = false;
            ultraButton4.Text = "-";
            ultraButton4.Click += Function_Clicked;
            // 
            // ultraButton3
            // 
            appearance25.ForeColor = Color.SeaGreen;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            ultraButton3.Appearance = appearance25;
            ultraButton3.Location = new Point(88, 8);
            ultraButton3.Name = "ultraButton3";
            ultraButton3.ShowFocusRect = false;
            ultraButton3.ShowOutline = false;
            ultraButton3.Size = new Size(38, 30);
            ultraButton3.StyleSetName = "Custom";
            ultraButton3.TabIndex = 2;
            ultraButton3.TabStop = false;
            ultraButton3.Tag = "*";
            ultraButton3.Text = "x";
            ultraButton3.Click += Function_Clicked;
            // 
            // ultraButton2
            // 
            appearance26.ForeColor = Color.SeaGreen;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            ultraButton2.Appearance = appearance26;
            ultraButton2.Location = new Point(48, 8);
            ultraButton2.Name = "ultraButton2";
            ultraButton2.ShowFocusRect = false;
            ultraButton2.ShowOutline = false;
            ultraButton2.Size = new Size(38, 30);
            ultraButton2.StyleSetName = "Custom";
            ultraButton2.TabIndex = 1;
            ultraButton2.TabStop = false;
            ultraButton2.Tag = "/";
            ultraButton2.Text = "÷";
            ultraButton2.Click += Function_Clicked;
            // 
            // ultraButton1
            // 
            appearance28.ForeColor = Color.SeaGreen;
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            ultraButton1.Appearance = appearance28;
            ultraButton1.Location = new Point(8, 8);
            ultraButton1.Name = "ultraButton1";
            ultraButton1.ShowFocusRect = false;
            ultraButton1.ShowOutline = false;
            ultraButton1.Size = new Size(38, 30);
            ultraButton1.StyleSetName = "Custom";
            ultraButton1.TabIndex = 0;
            ultraButton1.TabStop = false;
            ultraButton1.Text = "%";
            ultraButton1.Click += Function_Clicked;
            // 
            // pnlHeader
            // 
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(214, 17);
            pnlHeader.StyleSetName = "DialogFooter";
            pnlHeader.TabIndex = 106;
            pnlHeader.TabStop = false;
            // 
            // Calculator
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(214, 231);
            Controls.Add(pnlHeader);
            Controls.Add(pnlCommands);
            Controls.Add(pnlFooter);
            Controls.Add(calcInput);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Calculator";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Calculator";
            ((ISupportInitialize)calcInput).EndInit();
            pnlFooter.ResumeLayout(false);
            pnlCommands.ClientArea.ResumeLayout(false);
            pnlCommands.ResumeLayout(false);
            pnlHeader.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
