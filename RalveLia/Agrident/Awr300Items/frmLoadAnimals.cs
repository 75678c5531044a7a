/*
 * Pairs each AWR300 management tag with the animal loaded by its ear tag, doing the lookups on a
 * background worker while the form shows progress. The caller's list is filled in place and is the
 * form's only output. The constructor seeds it with empty pairs. Showing the form starts the
 * worker. On completion the form either offers a retry, which reruns the worker over every entry,
 * or closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items
{
    public class frmLoadAnimals : EditForm
    {
        /// <summary>
        /// Shared with the caller, who reads the loaded pairs once the dialog returns OK.
        /// </summary>
        private readonly List<Tuple<Awr300ManagementTag, Animal>> animals;
        private IContainer components;
        private UltraPictureBox picLogo;
        private BackgroundWorker findWorker;

        public frmLoadAnimals(List<Awr300ManagementTag> mTags, List<Tuple<Awr300ManagementTag, Animal>> animals)
        {
            this.animals = animals;
            InitializeComponent();
            SetHeader("Loading Animals");
            foreach (var i in mTags)
            {
                // Appends without clearing, so any pairs already in the list are also reloaded by
                // the worker.
                animals.Add(Tuple.Create<Awr300ManagementTag, Animal>(i, null));
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Status = "Loading Animals";
            // RunWorkerAsync throws if the worker is still running, hence the IsBusy guard here
            // and in the retry handler.
            if (!findWorker.IsBusy)
            {
                findWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            if (!findWorker.IsBusy)
            {
                findWorker.RunWorkerAsync();
            }
        }

        private void findWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Loading Animals";

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();
                for (int i = 0; i < animals.Count; i++)
                {
                    // Tuples are immutable, so each slot gets a new pair, and a null Item2 means
                    // no animal matched that ear tag.
                    animals[i] = new Tuple<Awr300ManagementTag, Animal>(animals[i].Item1, AnimalFactory.Load(animals[i].Item1.Eartag));
                }
            }
        }

        private void findWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
            }
            else if (animals.Any(item => item.Item2 == null))
            {
                // A tag with no matching animal fails the whole load and offers the same retry.
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
            }
            else
            {
                ProgressComplete("Successful");
                // Setting DialogResult closes the modal form.
                DialogResult = DialogResult.OK;
            }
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
            picLogo = new UltraPictureBox();
            findWorker = new BackgroundWorker();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new Point(0, 303);
            pnlButtons.Size = new Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            picLogo.BorderShadowColor = Color.Empty;
            picLogo.Location = new Point(272, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(89, 24);
            picLogo.StyleSetName = "PrintScreen";
            picLogo.TabIndex = 683;
            // 
            // findWorker
            // 
            findWorker.DoWork += new DoWorkEventHandler(findWorker_DoWork);
            findWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(findWorker_RunWorkerCompleted);
            // 
            // frmLoadAnimals
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.None;
            CancelText = "";
            ClientSize = new Size(368, 351);
            Controls.Add(picLogo);
            Motif = (BaseDialog.MotifType)5;
            Name = "frmLoadAnimals";
            SaveText = "";
            Text = "Load Animals";
            Theme = (ValraLin.Data.Enums.Theme)1;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(picLogo, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
