using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RalveLia.Contacts.PersonItems;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Sheep.Controls {
    partial class HaulagePanel {
        private UltraLabel          lblHaulierType;
        private IntDropDown       ddHaulierType;
        private PaddedEditor        numHaulageCost;
        private PersonDropDown      ddHaulier;
        private UltraLabel      lblHaulierRegNo;
        private UltraLabel      ultraLabel43;
        private MemoryDropDown    ddHaulierRegNo;
        private IContainer          components;
        private UltraPanel pnlTop;
        private UltraPanel pnlContent;
        private UltraPanel pnlBottom;
        private HaulierPrompt lblHaulier;

        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) )  components.Dispose();
            base.Dispose( disposing );
            }

        private void InitializeComponent() {
            lblHaulierType = new UltraLabel();
            ddHaulierType = new IntDropDown();
            numHaulageCost = new PaddedEditor();
            ddHaulier = new PersonDropDown();
            lblHaulierRegNo = new UltraLabel();
            ultraLabel43 = new UltraLabel();
            ddHaulierRegNo = new MemoryDropDown();
            pnlTop = new UltraPanel();
            pnlContent = new UltraPanel();
            lblHaulier = new HaulierPrompt();
            pnlBottom = new UltraPanel();
            ((ISupportInitialize)ddHaulierType).BeginInit();
            ((ISupportInitialize)ddHaulierRegNo).BeginInit();
            pnlTop.SuspendLayout();
            pnlContent.ClientArea.SuspendLayout();
            pnlContent.SuspendLayout();
            pnlBottom.SuspendLayout();
            SuspendLayout();

            lblHaulierType.Location = new System.Drawing.Point( 16, 24 );
            lblHaulierType.Name = "lblHaulierType";
            lblHaulierType.Size = new System.Drawing.Size( 104, 23 );
            lblHaulierType.StyleSetName = "MandatoryLabel";
            lblHaulierType.TabIndex = 649;
            lblHaulierType.Text = "Haulier Type:";

            ddHaulierType.AutoSize = false;
            ddHaulierType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ddHaulierType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddHaulierType.Location = new System.Drawing.Point( 128, 24 );
            ddHaulierType.Name = "ddHaulierType";
            ddHaulierType.Size = new System.Drawing.Size( 200, 23 );
            ddHaulierType.TabIndex = 2;
            ddHaulierType.KeyUp += NavigateControl;
            ddHaulierType.Validating += ddHaulierType_Validating;

            numHaulageCost.Location = new System.Drawing.Point( 128, 72 );
            numHaulageCost.Name = "numHaulageCost";
            numHaulageCost.RightText = "total";
            numHaulageCost.Size = new System.Drawing.Size( 200, 23 );
            numHaulageCost.TabIndex = 4;
            numHaulageCost.KeyUp += NavigateControl;

            ddHaulier.Location = new System.Drawing.Point( 128, 0 );
            ddHaulier.Name = "ddHaulier";
            ddHaulier.PersonFilter = PersonDropDown.PersonFilterEnum.AllHauliers;
            ddHaulier.Size = new System.Drawing.Size( 232, 23 );
            ddHaulier.TabIndex = 1;
            ddHaulier.ValueChanged += ddHaulier_ValueChanged;
            ddHaulier.KeyUp += NavigateControl;
            ddHaulier.Validating += ddHaulier_Validating;

            lblHaulierRegNo.Location = new System.Drawing.Point( 16, 48 );
            lblHaulierRegNo.Name = "lblHaulierRegNo";
            lblHaulierRegNo.Size = new System.Drawing.Size( 104, 23 );
            lblHaulierRegNo.StyleSetName = "MandatoryLabel";
            lblHaulierRegNo.TabIndex = 647;
            lblHaulierRegNo.Text = "Reg No:";

            ultraLabel43.Location = new System.Drawing.Point( 8, 72 );
            ultraLabel43.Name = "ultraLabel43";
            ultraLabel43.Size = new System.Drawing.Size( 112, 23 );
            ultraLabel43.StyleSetName = "OptionalLabel";
            ultraLabel43.TabIndex = 648;
            ultraLabel43.Text = "Haulage Cost:";

            ddHaulierRegNo.AutoSize = false;
            ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ddHaulierRegNo.Key = "RalveLia.Sheep.RegNo";
            ddHaulierRegNo.Location = new System.Drawing.Point( 128, 48 );
            ddHaulierRegNo.MaxLength = 20;
            ddHaulierRegNo.Name = "ddHaulierRegNo";
            ddHaulierRegNo.Size = new System.Drawing.Size( 200, 23 );
            ddHaulierRegNo.TabIndex = 3;
            ddHaulierRegNo.KeyUp += NavigateControl;
            ddHaulierRegNo.Validating += ddHaulierRegNo_Validating;

            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point( 0, 0 );
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size( 368, 8 );
            pnlTop.StyleSetName = "DialogPanel";
            pnlTop.TabIndex = 650;
            pnlTop.Visible = false;

            pnlContent.ClientArea.Controls.Add( lblHaulier );
            pnlContent.ClientArea.Controls.Add( ddHaulier );
            pnlContent.ClientArea.Controls.Add( lblHaulierType );
            pnlContent.ClientArea.Controls.Add( ddHaulierRegNo );
            pnlContent.ClientArea.Controls.Add( ddHaulierType );
            pnlContent.ClientArea.Controls.Add( ultraLabel43 );
            pnlContent.ClientArea.Controls.Add( numHaulageCost );
            pnlContent.ClientArea.Controls.Add( lblHaulierRegNo );
            pnlContent.Dock = DockStyle.Top;
            pnlContent.Location = new System.Drawing.Point( 0, 8 );
            pnlContent.Name = "pnlContent";
            pnlContent.Size = new System.Drawing.Size( 368, 96 );
            pnlContent.StyleSetName = "DialogPanel";
            pnlContent.TabIndex = 651;

            lblHaulier.Location = new System.Drawing.Point( 8, 0 );
            lblHaulier.Name = "lblHaulier";
            lblHaulier.PersonDropDown = ddHaulier;
            lblHaulier.Size = new System.Drawing.Size( 112, 23 );
            lblHaulier.StyleSetName = "MandatoryLabel";
            lblHaulier.TabIndex = 650;
            lblHaulier.Text = "Haulier:";

            pnlBottom.Dock = DockStyle.Top;
            pnlBottom.Location = new System.Drawing.Point( 0, 104 );
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size( 368, 8 );
            pnlBottom.StyleSetName = "DialogPanel";
            pnlBottom.TabIndex = 652;
            pnlBottom.Visible = false;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add( pnlBottom );
            Controls.Add( pnlContent );
            Controls.Add( pnlTop );
            Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
            Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            Name = "HaulagePanel";
            Size = new System.Drawing.Size( 368, 96 );
            ((ISupportInitialize)ddHaulierType).EndInit();
            ((ISupportInitialize)ddHaulierRegNo).EndInit();
            pnlTop.ResumeLayout( false );
            pnlContent.ClientArea.ResumeLayout( false );
            pnlContent.ResumeLayout( false );
            pnlBottom.ResumeLayout( false );
            ResumeLayout( false );
            }
        }
    }
