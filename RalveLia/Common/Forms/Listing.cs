/*
 * Base listing form that keeps the height of its batch panel in the settings store, keyed per
 * concrete form type, and names batch types through the BatchType helper.
 */
using static RalveLia.Data.Settings;
using System.ComponentModel;
using RalveLia.Data.Common.Enums;

namespace RalveLia.Common.Forms
{
    public class Listing<T, TF> : ValraLin.Forms.Listing<T, TF> where T : ValraLin.Data.IDataItem where TF : ValraLin.Data.Db.DataFactory<T>, new()
    {
        private IContainer components = null;

        public Listing()
        {
            InitializeComponent();
        }

        protected override int LoadBatchHeight()
        {
            // GetType() gives the runtime subclass, so each listing derived from this one reads
            // and writes its own stored height.
            return BatchPanel.GetHeight(GetType().ToString());
        }

        protected override void SaveBatchHeight(int height)
        {
            BatchPanel.SetHeight(GetType().ToString(), height);
            // Persisted on every change rather than left for a later save.
            BatchPanel.Save();
        }

        public override string BatchString(int batchType)
        {
            return BatchType.ToString(batchType);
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
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // sptForm
            // 
            this.sptForm.BackColor = System.Drawing.Color.White;
            this.sptForm.Panel2Collapsed = true;
            // 
            // batchheader
            // 
            this.batchheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Listing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Name = "Listing";
            this.Text = "Listing";
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
