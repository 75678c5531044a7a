/*
 * Confirms and then deletes a list of Person records. The constructor checks which of them are in
 * use. If any are, it shows a warning naming them and offers only Close; otherwise it asks a
 * yes/no question. Save starts the background worker, which deletes every person on one
 * connection, removes each from the global contact list and then commits. Completion records an OK
 * result or reports the error, and closing is refused while the worker runs.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Resources;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.ProgressObserver;
using ValraLin.Data.Enums;

namespace RalveLia.Contacts.PersonItems {
	public partial class frmDeletePerson : EditForm
	{
        private readonly List<Person> deleteList;
        private readonly String productType;
        private DialogResult closeResult;

	    public frmDeletePerson(IEnumerable<Person> toDelete)
	    {
	        InitializeComponent();

	        this.deleteList = toDelete.ToList();
	        // The singular or plural word feeds the header, the status text and both messages.
	        productType = (this.deleteList.Count == 1 ? "Contact" : "Contacts");

            this.SetHeader("Delete " + this.productType);

	        var inUse = deleteList.Where(item => ContactTools.InUse(typeof (IsContactPerson), item.ContactId)).ToList();

	        if (inUse.Any())
	        {
                // Six names are taken so the sixth can signal overflow: with 8 in-use persons, 5
                // names plus "et al." are shown, and with exactly 5 all five are shown.
                List<String> names = inUse.Select(item => item.ContactName).Take(6).ToList();
	            if (names.Count > 5)
	            {
                    names[5] = "et al.";
	            }

                this.lblConfirmation.Value = Properties.Resources.DeletePersonWarning.Replace("[PERSONS]", String.Join("<br/>", names));
	            this.lblConfirmation.Appearance.BackColor = Color.FromArgb(255, 255, 160);
	            this.hdrConfirmation.Title = "Delete";

                // An empty save text leaves only Close, since in-use persons are not deleted.
                this.SaveText = String.Empty;
	            this.CancelText = "Close";
            }
	        else
	        {
                this.lblConfirmation.Value = Properties.Resources.DeleteConfirmation.Replace("[QTY]", string.Format("{0} {1}", this.deleteList.Count, this.productType));
                this.lblConfirmation.Appearance.BackColor = ColourCache.C1Background;
                this.hdrConfirmation.Title = "Confirmation";

                this.SaveText = "Yes";
                this.CancelText = "No";
            }
	    }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (this.taskWorker.IsBusy)
            {
                // Closing during deletion is refused, so the worker never runs against a disposed
                // form.
                e.Cancel = true;
                return;
            }

            // closeResult stays DialogResult.None unless the deletion completed without error.
            this.DialogResult = closeResult;
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!this.taskWorker.IsBusy)
            {
                this.taskWorker.RunWorkerAsync();
            }
        }

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Deleting " + productType;
            this.SaveText = String.Empty;
            this.CancelText = String.Empty;
            
            this.ProgressStart(this.deleteList.Count);

            using (CyvirenConnection executionConnection = Db.Farm.Connection.DbConnection)
            {
                executionConnection.Open(true);

                foreach (Person contact in this.deleteList)
                {
                    contact.DeleteAndUpdate();
                    Globals.Contacts.Remove(contact);
                    this.ProgressOne();
                }

                // Commit runs only after every person is deleted; an exception skips it and
                // reaches RunWorkerCompleted as e.Error.
                executionConnection.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            // This is set before the progress step offers "Close", so that close returns OK.
            this.closeResult = DialogResult.OK;

            this.SetAcceptButton(false);

            this.ProgressComplete(String.Format("Successfully Deleted {0} {1}", this.deleteList.Count, this.productType), "Close");
        }
	}
}
