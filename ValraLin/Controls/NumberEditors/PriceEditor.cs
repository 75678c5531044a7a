/*
 * A price input control that puts a NumberEditor beside a 34-pixel strip it paints itself, which
 * shows whether the number is a per-unit or a total price. Clicks that reach the control itself,
 * or pressing E or T without Ctrl in the editor, switch the mode, repaint only the strip and raise
 * ValueChanged. Text edits in the editor also raise ValueChanged. Pressing C opens a Calculator
 * seeded with the current amount and writes its rounded result back. GetTotal and GetPerUnit
 * convert the amount according to the mode, rounding midpoints away from zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Dialogs;

namespace ValraLin.Controls.NumberEditors
{
    [ToolboxItem( true )]
    [ToolboxBitmap( typeof( TextBox ) )]
    [DefaultEvent( "ValueChanged" )]
    [DefaultProperty( "Mode" )]
    public class PriceEditor : UserControl
    {
        #region Custom Enums
        public enum PriceMode
        {
            Each = 1,
            Total = 2
        }
        #endregion

        /// <summary>
        /// Created in the constructor and disposed in Dispose; used only to draw the toggle text.
        /// </summary>
        readonly Font toggleFont;
        string eachText;
        string totalText;
        /// <summary>
        /// Starts as Total in the constructor, matching the DefaultValue attribute on Mode.
        /// </summary>
        PriceMode mode;
        IContainer components;

        #region Constructors
        public PriceEditor()
        {
            InitializeComponent();
            eachText = "each";
            totalText = "total";
            mode = PriceMode.Total;
            numValue.DecimalLength = 2;
            toggleFont = new Font( "Arial", 6.75f );
        }
        #endregion

        public event EventHandler ValueChanged;

        #region Public Event Accessors
        [Category( "Custom" )]
        [DefaultValue( false )]
        public bool AllowNull
        {
            get { return numValue.AllowNull; }
            set { numValue.AllowNull = value; }
        }
        [Category( "Custom" )]
        [DefaultValue( 2 )]
        public int DecimalLength
        {
            get { return numValue.DecimalLength; }
            set { numValue.DecimalLength = value; }
        }
        [Category( "Custom" )]
        [DefaultValue( typeof( decimal ), "0" )]
        public decimal Minimum
        {
            get { return numValue.Minimum; }
            set { numValue.Minimum = value; }
        }
        [Category( "Custom" )]
        [DefaultValue( typeof( decimal ), "2147483647" )]
        public decimal Maximum
        {
            get { return numValue.Maximum; }
            set { numValue.Maximum = value; }
        }
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Category( "Custom" )]
        [Description( "Get whether the value is empty." )]
        public bool Empty
        {
            // True both when the editor holds no value and when it holds exactly zero, so 0.00
            // counts as empty.
            get { return numValue.Empty || numValue.AsDecimal == decimal.Zero; }
        }
        [DefaultValue( "each" )]
        public string EachText
        {
            get {  return eachText; }
            set
            {
                eachText = value;
                InvalidateToggle();
            }
        }
        [DefaultValue( "total" )]
        public string TotalText
        {
            get { return totalText; }
            set
            {
                totalText = value;
                InvalidateToggle();
            }
        }
        [DefaultValue( PriceMode.Total )]
        public PriceMode Mode
        {
            get { return mode; }
            set 
            {
                // Assigning the current mode does nothing, so pressing E again while already in
                // Each mode neither repaints nor raises ValueChanged.
                if ( mode == value )
                    return;
                mode = value;
                InvalidateToggle();
                OnValueChanged( EventArgs.Empty );
            }
        }
        [DefaultValue( "" )]
        public string StyleSetName
        {
            get { return numValue.StyleSetName; }
            set { numValue.StyleSetName = value; }
        }
        #endregion

        #region Internal Event Accessors
        [Category( "Custom" )]
        [DefaultValue( "" )]
        public string NullText
        {
            get { return numValue.NullText; }
            set { numValue.NullText = value; }
        }
        [Browsable( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public decimal RawValue
        {
            get { return numValue.AsDecimal; }
            // Writes straight to the editor with no rounding, unlike the calculator path in
            // numValue_KeyUp.
            set { numValue.Value = value; }
        }
        public bool IsEachMode
        {
            get { return mode == PriceMode.Each; }
        }
        public bool IsTotalMode
        {
            get { return mode == PriceMode.Total; }
        }
        public decimal GetTotal( decimal units )
        {
            return GetTotal( units, numValue.DecimalLength );
        }
        public decimal GetTotal( decimal units, int precison )
        {
            // Total mode ignores units and only rounds the amount. In Each mode, 2.345 with units
            // 3 gives 7.035, which rounds to 7.04 at precision 2.
            return mode == PriceMode.Total ? Math.Round( numValue.AsDecimal, precison, MidpointRounding.AwayFromZero ) : Math.Round( numValue.AsDecimal * units, precison, MidpointRounding.AwayFromZero );
        }
        public decimal GetPerUnit( int units )
        {
            return GetPerUnit( units, numValue.DecimalLength );
        }
        public decimal GetPerUnit( int units, int precison )
        {
            // Total mode divides by units, so units 0 throws DivideByZeroException from decimal
            // division. For example, a total of 10.00 over 3 units gives 3.333…, which rounds to
            // 3.33.
            return mode == PriceMode.Total ? Math.Round( numValue.AsDecimal / units, precison, MidpointRounding.AwayFromZero ) : Math.Round( numValue.AsDecimal, precison, MidpointRounding.AwayFromZero );
        }
        protected void OnValueChanged( EventArgs e )
        {
            if ( ValueChanged != null )
                ValueChanged( this, e );
        }
        #endregion

        #region Control Events
        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            // The editor is docked to fill the area left by the 34-pixel right padding, so its
            // right edge is where the strip begins.
            var rect = new Rectangle( new Point( numValue.Right, 0 ), new Size( 34, Height ) );
            using ( Brush brush = new SolidBrush( Color.FromArgb( 50, 50, 50 ) ) )
            {
                e.Graphics.DrawString( Mode == PriceMode.Each ? eachText : totalText, toggleFont, brush,
                                       rect, new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center } );
            }
            using ( var pen = new Pen( Color.Silver, 1f ) )
            {
                // Draws top and bottom lines across the strip, plus a vertical line on its last
                // pixel column.
                e.Graphics.DrawLine( pen, new Point( numValue.Right, 0 ), new Point( Right - 1, 0 ) );
                e.Graphics.DrawLine( pen, new Point( numValue.Right, Height - 1 ), new Point( Right - 1, Height - 1 ) );
                e.Graphics.DrawLine( pen, new Point( numValue.Right + 33, 0 ), new Point( numValue.Right + 33, Height - 1 ) );
            }
        }
        void InvalidateToggle()
        {
            // This is the same rectangle that OnPaint draws into, so only the strip is repainted
            // when the mode or its labels change.
            Invalidate( new Rectangle( new Point( numValue.Right, 0 ), new Size( 34, Height ) ) );
        }
        /// <summary>
        /// Passes on the editor's EventArgs with this control as the sender.
        /// </summary>
        void numValue_TextChanged( object sender, EventArgs e )
        {
            if( ValueChanged != null )
                ValueChanged(this, e);
        }
        void numValue_KeyUp( object sender, KeyEventArgs e )
        {
            // Keys are checked on key-up and skipped while Ctrl is held, so combinations such as
            // Ctrl+C neither switch the mode nor open the calculator.
            if ( !e.Control && e.KeyCode == Keys.E )
                Mode = PriceMode.Each;
            if ( !e.Control && e.KeyCode == Keys.T )
                Mode = PriceMode.Total;
            
            if ( !e.Control && e.KeyCode == Keys.C )
            {
                // The dialog is disposed after it closes. Math.Round(decimal, int) rounds
                // midpoints to even, unlike GetTotal and GetPerUnit.
                using ( var f = new Calculator( numValue.AsDecimal ) )
                {
                    if ( f.ShowDialog() == DialogResult.OK )
                        numValue.Value = Math.Round( f.DecValue, numValue.DecimalLength );
                }
            }
            // Raises the editor's key-up as this control's own KeyUp event, after the shortcut
            // handling above.
            OnKeyUp( e );
        }

        protected override void OnClick( EventArgs e )
        {
            base.OnClick( e );
            // The new value always differs from the current one, so the Mode setter repaints the
            // strip and raises ValueChanged.
            Mode = Mode == PriceMode.Total ? PriceMode.Each : PriceMode.Total;
            InvalidateToggle();
            OnValueChanged( EventArgs.Empty );
        }
        #endregion

        #region Methods
        /// <summary>
        /// Delegates to the editor; the mode is left unchanged.
        /// </summary>
        public void Clear()
        {
            numValue.Clear();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the toggle font that the constructor created, then lets the base class dispose
        /// the child editor.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                components?.Dispose();
                toggleFont?.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Sets up the editor with right-aligned text, always in edit mode, and hooks its
        /// TextChanged and KeyUp handlers. It also sets the control's right padding to 34, which
        /// keeps the painted strip clear of the editor, and gives the control a hand cursor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        void InitializeComponent()
        {
            Infragistics.Win.Appearance infragisticsApperance64 = new Infragistics.Win.Appearance();
            this.numValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            // 
            // numValue
            // 
            this.numValue.AlwaysInEditMode = true;
            infragisticsApperance64.TextHAlignAsString = "Right";
            this.numValue.Appearance = infragisticsApperance64;
            this.numValue.AutoSize = false;
            this.numValue.DecimalLength = 2;
            this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numValue.Location = new System.Drawing.Point(0, 0);
            this.numValue.Name = "numValue";
            this.numValue.AllowNull = false;
            this.numValue.Size = new System.Drawing.Size(166, 24);
            this.numValue.TabIndex = 33;
            this.numValue.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.numValue.TextChanged += new System.EventHandler(this.numValue_TextChanged);
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numValue_KeyUp);
            // 
            // PriceEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.numValue);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "PriceEditor";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.Size = new System.Drawing.Size(200, 24);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Created in InitializeComponent, which the constructor calls before setting DecimalLength
        /// on it.
        /// </summary>
        NumberEditor numValue = null;
    }
}
