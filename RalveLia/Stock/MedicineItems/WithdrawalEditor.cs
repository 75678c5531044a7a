/*
 * An integer-only number editor in which an empty value means no withdrawal. The Withdrawal
 * property reads -1 when the editor is empty and clears it when given any negative number, so -1
 * round-trips as empty.
 */
namespace RalveLia.Stock.MedicineItems
{
    using System.ComponentModel;

    using System.Windows.Forms;

    using ValraLin.Controls.NumberEditors;

    public class WithdrawalEditor : PaddedEditor
    {
        private System.ComponentModel.IContainer components = null;
        public WithdrawalEditor()
        {
            InitializeComponent();
            // Because the editor starts cleared, Withdrawal reads -1 on a new editor despite its
            // DefaultValue of 0.
            Clear();
        }

        /// <summary>
        /// Redeclared only to give the designer a default of 0; the value is still stored in the
        /// base.
        /// </summary>
        [DefaultValue(0)]
        public new int DecimalLength
        {
            get
            {
                return base.DecimalLength;
            }
            set
            {
                base.DecimalLength = value;
            }
        }

        [DefaultValue(0)]
        public int Withdrawal
        {
            get
            {
                if(Empty)
                {
                    return -1;
                }
                return AsInteger;
            }
            set
            {
                if(value < 0)
                {
                    Clear();
                    return;
                }
                Value = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            // numValue
            this.numValue.AllowNull = true;
            this.numValue.DecimalLength = 0;
            // WithdrawalEditor
            this.AllowNull = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DecimalLength = 0;
            this.Name = "WithdrawalEditor";
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
