/*
 * Builds a weather entry control: a labelled text drop-down with a row of six picture buttons
 * above it, each of which writes a fixed weather word into the drop-down when clicked. The
 * drop-down holds the value, which hosts read and write through Text. IsMandatory switches the
 * label between the "MandatoryLabel" and "OptionalLabel" styles. KeyUp from the drop-down is
 * raised again as this control's own KeyUp. The constructor must run InitializeComponent first,
 * because that is where the buttons that later receive their images are created.
 */
using System;
using System.ComponentModel;
using ValraLin;
using RalveLia.Common.Images;
using RalveLia.Common.Images.Size24x24;
using Weather = RalveLia.Common.Images.Size24x24.Weather;
using RalveLia.Data;

namespace RalveLia.Common.Controls
{
    public class WeatherDropDown : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Each button gets two images from the Weather set, a Normal and a Hot one. They are
        /// loaded only after InitializeComponent has created the buttons; moving the calls above it
        /// would hit null fields.
        /// </summary>
        public WeatherDropDown()
        {
            //
            // Windows form designer support
            //

            InitializeComponent();

            // The field is set directly rather than through IsMandatory, so the label keeps the
            // "MandatoryLabel" style set in InitializeComponent, which matches this default.
            this.isMandatory = true;

            // At design time the constructor stops here, so the buttons show no pictures in the
            // designer; only the steps above run there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            //
            // Load images
            //
            btnSunny.LoadImages(
                Weather.Normal.Sunny,
                Weather.Hot.Sunny);

            btnSunnySpells.LoadImages(
                Weather.Normal.SunnySpells,
                Weather.Hot.SunnySpells);

            btnFine.LoadImages(
                Weather.Normal.Fine,
                Weather.Hot.Fine);

            btnShowers.LoadImages(
                Weather.Normal.Showers,
                Weather.Hot.Showers);

            btnRain.LoadImages(
                Weather.Normal.Rain,
                Weather.Hot.Rain);

            btnHeavyRain.LoadImages(
                Weather.Normal.HeavyRain,
                Weather.Hot.HeavyRain);
        }

        #region Properties

        /// <summary>
        /// Passes straight through to the drop-down, so a host reading Text gets the chosen or
        /// typed weather word rather than any text of the user control itself.
        /// </summary>
        [DefaultValue(typeof(String), "")]
        public string Text
        {
            get
            {
                return ddWeather.Text;
            }

            set
            {
                ddWeather.Text = value;
            }
        }


        [DefaultValue(true)]
        public bool IsMandatory
        {
            get
            {
                return this.isMandatory;
            }

            set
            {
                this.isMandatory = value;
                // The label's style follows the flag, so the two cannot drift apart.
                this.lblWeather.StyleSetName = (this.isMandatory) ? "MandatoryLabel" : "OptionalLabel";
            }
        }

        /// <summary>
        /// Styles only the drop-down. The label's style is driven by IsMandatory instead.
        /// </summary>
        [DefaultValue(typeof(String), "")]
        public string StyleSetName
        {
            get
            {
                return this.ddWeather.StyleSetName;
            }

            set
            {
                this.ddWeather.StyleSetName = value;
            }
        }

        /// <summary>
        /// Hands out the label itself. A style a host sets on it directly is overwritten the next
        /// time IsMandatory is set.
        /// </summary>
        public Infragistics.Win.Misc.UltraLabel Label
        {
            get
            {
                return this.lblWeather;
            }
        }

        #endregion


        #region Event Handling

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This runs after InitializeComponent, so this colour replaces the White set there.
            this.BackColor = ColourCache.C1Background;
        }

        private void ddWeather_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Raising the control's own KeyUp lets a host form that handles this control's KeyUp
            // see keys typed into the drop-down.
            this.OnKeyUp(e);
        }

        /// <summary>
        /// Each button writes the same words as its tooltip. All are within the drop-down's
        /// MaxLength of 20, and "Sunny Spells" is the longest at 12.
        /// </summary>
        private void btnSunny_Click(object sender, EventArgs e)
        {
            this.ddWeather.Text = "Sunny";
        }
        private void btnSunnySpells_Click(object sender, EventArgs e)
        {
            this.ddWeather.Text = "Sunny Spells";
        }
        private void btnFine_Click(object sender, EventArgs e)
        {
            this.ddWeather.Text = "Fine";
        }
        private void btnShowers_Click(object sender, EventArgs e)
        {
            this.ddWeather.Text = "Showers";
        }
        private void btnRain_Click(object sender, EventArgs e)
        {
            this.ddWeather.Text = "Rain";
        }
        private void btnHeavyRain_Click(object sender, EventArgs e)
        {
            this.ddWeather.Text = "Heavy Rain";
        }

        #endregion


        #region Dispose

        /// <summary>
        /// The container holds the tooltip manager, so it is released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true. On the finalizer path it is
            // left alone.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        
        #region Variables

        /// <summary>
        /// Set to true in the constructor, which matches the DefaultValue(true) on IsMandatory.
        /// </summary>
        private bool isMandatory;

        private System.ComponentModel.IContainer components;
        private ValraLin.Controls.Buttons.ImageButton btnHeavyRain;
        private ValraLin.Controls.Buttons.ImageButton btnRain;
        private ValraLin.Controls.Buttons.ImageButton btnShowers;
        private ValraLin.Controls.Buttons.ImageButton btnFine;
        private ValraLin.Controls.Buttons.ImageButton btnSunnySpells;
        private ValraLin.Controls.Buttons.ImageButton btnSunny;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddWeather;
        private Infragistics.Win.Misc.UltraLabel lblWeather;
        /// <summary>
        /// Created with the components container, so Dispose releases it along with the container.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The buttons sit side by side on the top row, each 31 high. Their left edges run 88, 121,
        /// 154, 187, 221 and 255, and the last one ends at 289, inside the control's width of 294.
        /// The label (x 8) and the 200-wide drop-down (x 88) share the row at y 32. The buttons
        /// have TabStop false, so tabbing reaches only the drop-down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Heavy Rain", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Rain", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Showers", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Fine", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sunny Spells", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sunny", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.btnHeavyRain = new ValraLin.Controls.Buttons.ImageButton();
            this.btnRain = new ValraLin.Controls.Buttons.ImageButton();
            this.btnShowers = new ValraLin.Controls.Buttons.ImageButton();
            this.btnFine = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSunnySpells = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSunny = new ValraLin.Controls.Buttons.ImageButton();
            this.ddWeather = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblWeather = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ddWeather)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHeavyRain
            // 
            this.btnHeavyRain.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnHeavyRain.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHeavyRain.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHeavyRain.Location = new System.Drawing.Point(255, 0);
            this.btnHeavyRain.Name = "btnHeavyRain";
            this.btnHeavyRain.Size = new System.Drawing.Size(34, 31);
            this.btnHeavyRain.TabIndex = 689;
            this.btnHeavyRain.TabStop = false;
            this.btnHeavyRain.Tag = "";
            ultraToolTipInfo4.ToolTipText = "Heavy Rain";
            this.ToolTipManager.SetUltraToolTip(this.btnHeavyRain, ultraToolTipInfo4);
            this.btnHeavyRain.Click += new System.EventHandler(this.btnHeavyRain_Click);
            // 
            // btnRain
            // 
            this.btnRain.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRain.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRain.ImageSize = new System.Drawing.Size(24, 24);
            this.btnRain.Location = new System.Drawing.Point(221, 0);
            this.btnRain.Name = "btnRain";
            this.btnRain.Size = new System.Drawing.Size(34, 31);
            this.btnRain.TabIndex = 688;
            this.btnRain.TabStop = false;
            this.btnRain.Tag = "";
            ultraToolTipInfo3.ToolTipText = "Rain";
            this.ToolTipManager.SetUltraToolTip(this.btnRain, ultraToolTipInfo3);
            this.btnRain.Click += new System.EventHandler(this.btnRain_Click);
            // 
            // btnShowers
            // 
            this.btnShowers.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnShowers.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnShowers.ImageSize = new System.Drawing.Size(24, 24);
            this.btnShowers.Location = new System.Drawing.Point(187, 0);
            this.btnShowers.Name = "btnShowers";
            this.btnShowers.Size = new System.Drawing.Size(34, 31);
            this.btnShowers.TabIndex = 687;
            this.btnShowers.TabStop = false;
            this.btnShowers.Tag = "";
            ultraToolTipInfo2.ToolTipText = "Showers";
            this.ToolTipManager.SetUltraToolTip(this.btnShowers, ultraToolTipInfo2);
            this.btnShowers.Click += new System.EventHandler(this.btnShowers_Click);
            // 
            // btnFine
            // 
            this.btnFine.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnFine.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFine.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFine.Location = new System.Drawing.Point(154, 0);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(33, 31);
            this.btnFine.TabIndex = 686;
            this.btnFine.TabStop = false;
            this.btnFine.Tag = "";
            ultraToolTipInfo1.ToolTipText = "Fine";
            this.ToolTipManager.SetUltraToolTip(this.btnFine, ultraToolTipInfo1);
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // btnSunnySpells
            // 
            this.btnSunnySpells.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnSunnySpells.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSunnySpells.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSunnySpells.Location = new System.Drawing.Point(121, 0);
            this.btnSunnySpells.Name = "btnSunnySpells";
            this.btnSunnySpells.Size = new System.Drawing.Size(33, 31);
            this.btnSunnySpells.TabIndex = 685;
            this.btnSunnySpells.TabStop = false;
            this.btnSunnySpells.Tag = "";
            ultraToolTipInfo5.ToolTipText = "Sunny Spells";
            this.ToolTipManager.SetUltraToolTip(this.btnSunnySpells, ultraToolTipInfo5);
            this.btnSunnySpells.Click += new System.EventHandler(this.btnSunnySpells_Click);
            // 
            // btnSunny
            // 
            this.btnSunny.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnSunny.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSunny.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSunny.Location = new System.Drawing.Point(88, 0);
            this.btnSunny.Name = "btnSunny";
            this.btnSunny.Size = new System.Drawing.Size(33, 31);
            this.btnSunny.TabIndex = 684;
            this.btnSunny.TabStop = false;
            this.btnSunny.Tag = "";
            ultraToolTipInfo6.ToolTipText = "Sunny";
            this.ToolTipManager.SetUltraToolTip(this.btnSunny, ultraToolTipInfo6);
            this.btnSunny.Click += new System.EventHandler(this.btnSunny_Click);
            // 
            // ddWeather
            // 
            this.ddWeather.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.ddWeather.AutoSize = false;
            this.ddWeather.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddWeather.Key = "RalveLia.Land.Weather";
            this.ddWeather.Location = new System.Drawing.Point(88, 32);
            this.ddWeather.MaxLength = 20;
            this.ddWeather.Name = "ddWeather";
            this.ddWeather.Size = new System.Drawing.Size(200, 23);
            this.ddWeather.TabIndex = 1;
            this.ddWeather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ddWeather_KeyUp);
            // 
            // lblWeather
            // 
            this.lblWeather.Location = new System.Drawing.Point(8, 32);
            this.lblWeather.Name = "lblWeather";
            this.lblWeather.Size = new System.Drawing.Size(72, 23);
            this.lblWeather.StyleSetName = "MandatoryLabel";
            this.lblWeather.TabIndex = 683;
            this.lblWeather.Text = "Weather:";
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 200;
            // 
            // WeatherDropDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnHeavyRain);
            this.Controls.Add(this.btnRain);
            this.Controls.Add(this.btnShowers);
            this.Controls.Add(this.btnFine);
            this.Controls.Add(this.btnSunnySpells);
            this.Controls.Add(this.btnSunny);
            this.Controls.Add(this.ddWeather);
            this.Controls.Add(this.lblWeather);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "WeatherDropDown";
            this.Size = new System.Drawing.Size(294, 56);
            ((System.ComponentModel.ISupportInitialize)(this.ddWeather)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
