/*
 * A 24-pixel-high dialog section header with a filling title label, top and bottom 1-pixel divider
 * labels, and an optional checkbox anchored to the right. Public properties forward to these child
 * controls. TopLine, BottomLine and ShowToggle also keep a backing field that mirrors the child's
 * visibility. TitleChanged and CheckChanged relay the children's change events.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls
{
	public class DialogSectionHeader : UserControl 
	{
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public event EventHandler TitleChanged;
        public event EventHandler CheckChanged;

        public DialogSectionHeader()
        {
            // The fields are assigned directly rather than through the properties, so visibility
            // is left as the designer set it: both lines shown and the checkbox hidden.
            InitializeComponent();

            topLine = true;
            bottomLine = true;
            showToggle = false;
            TabStop = false;

            // CheckChanged is raised with the checkbox as sender, not this header.
            chkSection.CheckedChanged += chkSection_CheckedChanged;
        }

        /// <summary>
        /// Hides Control.TabStop only to attach a false default for the designer, matching the
        /// constructor.
        /// </summary>
        [DefaultValue(false)]
        public new bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }
        [DefaultValue("Title")]
        public string Title { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
        [DefaultValue("ArrowCheckBox")]
        public string CheckBoxStyleSet { get { return chkSection.StyleSetName; } set { chkSection.StyleSetName = value; } }

        private bool topLine;
        [DefaultValue(true)]
        public bool TopLine
        {
            get{ return topLine; }
            set { topLine = value; lblTop.Visible = value; }
        }

        private bool bottomLine;
        [DefaultValue(true)]
        public bool BottomLine
        {
            get { return bottomLine; }
            set { bottomLine = value; lblBottom.Visible = value; }
        }

        private bool showToggle;
        [DefaultValue(false)]
        public bool ShowToggle
        {
            get { return showToggle; }
            set { showToggle = value; chkSection.Visible = value; }
        }

        /// <summary>
        /// Has no backing field. Setting a different value fires chkSection_CheckedChanged and
        /// therefore CheckChanged.
        /// </summary>
        [DefaultValue(false)]
        public bool Checked
        {
            get { return chkSection.Checked; }
            set { chkSection.Checked = value; }
        }


        private void chkSection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckChanged != null) CheckChanged(sender, e);
        }

        /// <summary>
        /// Setting Title changes lblTitle.Text, so this handler raises TitleChanged with the label
        /// as sender.
        /// </summary>
        private void lblTitle_TextChanged(object sender, EventArgs e)
        {
            if (this.TitleChanged != null) this.TitleChanged(sender, e);
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}




		#region Component Designer generated code
		private void InitializeComponent()
		{
            lblBottom = new UltraLabel();
            lblTitle = new UltraLabel();
            lblTop = new UltraLabel();
            chkSection = new UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)chkSection).BeginInit();
            SuspendLayout();
            // 
            // lblBottom
            // 
            lblBottom.Dock = DockStyle.Bottom;
            lblBottom.Location = new Point(0, 23);
            lblBottom.Name = "lblBottom";
            lblBottom.Size = new Size(450, 1);
            lblBottom.StyleSetName = "DialogDividerLabel";
            lblBottom.TabIndex = 630;
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Location = new Point(0, 1);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(450, 22);
            lblTitle.StyleSetName = "PanelHeader";
            lblTitle.TabIndex = 629;
            lblTitle.Text = "Title";
            lblTitle.WrapText = false;
            lblTitle.TextChanged += lblTitle_TextChanged;
            // 
            // lblTop
            // 
            lblTop.Dock = DockStyle.Top;
            lblTop.Location = new Point(0, 0);
            lblTop.Name = "lblTop";
            lblTop.Size = new Size(450, 1);
            lblTop.StyleSetName = "DialogDividerLabel";
            lblTop.TabIndex = 631;
            // 
            // chkSection
            // 
            chkSection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            chkSection.Location = new Point(424, 2);
            chkSection.Name = "chkSection";
            chkSection.Size = new Size(20, 20);
            chkSection.StyleSetName = "ArrowCheckBox";
            chkSection.TabIndex = 632;
            chkSection.TabStop = false;
            chkSection.Visible = false;
            // 
            // DialogSectionHeader
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(chkSection);
            Controls.Add(lblTitle);
            Controls.Add(lblBottom);
            Controls.Add(lblTop);
            Name = "DialogSectionHeader";
            Size = new Size(450, 24);
            ((System.ComponentModel.ISupportInitialize)chkSection).EndInit();
            ResumeLayout(false);
        }

        private UltraLabel lblBottom;
        private UltraLabel lblTitle;
        private UltraLabel lblTop;
        private UltraCheckEditor chkSection;

        #endregion
	}
}
