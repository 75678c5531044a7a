/*
 * Uploads the caller's chip numbers to the reader as a draft list, either as a new named list or
 * merged into an existing one. Choosing Existing starts workerGetSessions, which fetches the
 * reader's draft lists in the background and fills the drop-down when it completes. Upload
 * validates all four inputs, then workerUpload builds an XML session payload, sends it through a
 * Connection and reports the reply's return message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using ValraLin.Hardware.Gallagher.Hr5.Tools.Pedigree;
using ValraLin.MessageBoxes;
using ValraLin.Validation;
using static ValraLin.Data.Extensions;

namespace ValraLin.Hardware.Gallagher.Hr5.Tools.DraftList
{
    public partial class frmAddDraftList : EditForm
    {
        /// <summary>
        /// The form keeps the caller's list. Each entry, duplicates included, becomes one animal
        /// element, and the entry count is shown on the form.
        /// </summary>
        private readonly List<string> chipNumbers;

        public frmAddDraftList(List<string> chipNumbers)
        {
            InitializeComponent();
            this.chipNumbers = chipNumbers;
            SetHeader("Draft List");
            picGallagherLogo.Image = Hardware.Logos.Normal.Gallagher89x24;
            lblAnimalCount.Text = chipNumbers.Count.ToString();
        }

        protected override bool Validation()
        {
            // Errors are cleared first and every check runs, so all problems show at once instead
            // of stopping at the first.
            ClearAllErrors();

            NewList_Validation();
            NewName_Validation();
            DraftList_Validation();
            Gate_Validation();

            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
            {
                return;
            }

            // SaveText is blanked once validation passes. The IsBusy check keeps a repeated click
            // from starting a second upload while one is running.
            SaveText = string.Empty;

            if (!workerUpload.IsBusy)
            {
                workerUpload.RunWorkerAsync();
            }
        }

        #region Pedigree

        private void optNewList_ValueChanged(object sender, EventArgs e)
        {
            // Only the Existing choice fetches lists, and only when no fetch is already running.
            // Choosing New or clearing the option fetches nothing. At most one name panel is then
            // visible, and neither is visible while the option is empty.
            if (!optNewList.IsEmpty && !optNewList.Value && !workerGetSessions.IsBusy)
            {
                workerGetSessions.RunWorkerAsync();
            }

            pnlNewName.Visible = !optNewList.IsEmpty && optNewList.Value;
            pnlExistingName.Visible = !optNewList.IsEmpty && !optNewList.Value;
        }

        private void workerGetSessions_DoWork(object sender, DoWorkEventArgs e)
        {
            // Make connection
            using (var connect = new Connection())
            {
                // Hook up status update
                connect.ReaderStatusChanged += (sndr, args) => { Status = args.Message; };

                var results = connect.GetDraftLists();
                // The result is the reply's session array, which the completion handler casts back
                // to bodySessionsSession[].
                e.Result = results.sessions.session;
            }
        }

        private void workerGetSessions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //error/exception
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // The drop-down is emptied before it is refilled, so switching to Existing again does
            // not duplicate entries. Each item's key is session_id converted to int, and its text
            // is the session name.
            ddDraftList.Clear();

            foreach (bodySessionsSession session in (bodySessionsSession[])e.Result)
            {
                ddDraftList.Items.Add(Convert.ToInt32(session.session_id), session.name);
            }

            Status = string.Empty;
        }

        #endregion

        #region Upload

        private void workerUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            var sb = new StringBuilder();

            sb.Append("<ads:session sessionType=\"draftList\">");

            // A new list sends the typed name and a start date of the current local time with its
            // UTC offset. An existing list sends only the selected item's display text.
            if (optNewList.Value)
            {
                // The typed name is XML escaped; tag text is appended without escaping, so the
                // payload is only well formed if tags contain no markup characters.
                sb.Append("<ads:name>").Append(SecurityElement.Escape(txtNewName.Text)).Append("</ads:name>");
                // "HH" is the 24-hour clock, so 14:05 is written as 14:05.
                sb.Append("<ads:startDate>").Append(DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz")).Append("</ads:startDate>");
            }
            else
            {
                sb.Append("<ads:name>").Append(SecurityElement.Escape(ddDraftList.Text)).Append("</ads:name>");
            }

            sb.Append("<ads:animals>");
            foreach (var chipNumber in chipNumbers)
            {
                // Every animal gets the same gate number as its draft. With gate 3 and two chips,
                // the animals element holds two entries, each with draft 3.
                XmlAnimal(sb, chipNumber, numGate.AsInteger);
            }

            sb.Append("</ads:animals>");

            sb.Append("</ads:session>");

            // Make connection
            using (var connect = new Connection())
            {
                // Hook up status update
                connect.ReaderStatusChanged += (sndr, args) => { Status = args.Message; };

                // New lists go to AddDraftList and existing ones to MergeDraftList. The reply
                // object becomes the result for the completion handler.
                e.Result = optNewList.Value
                    ? connect.AddDraftList(sb.ToString())
                    : connect.MergeDraftList(sb.ToString());
            }
        }

        private void workerUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //error/exception
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            body results = (body)e.Result;

            // Success is recognised only by the exact return message Done. Any other message is
            // shown as an error wrapped in an exception, and in both cases the cancel button
            // becomes Close.
            if (results.sessionsResponse.responseSummary.returnMessage == "Done")
            {
                ProgressComplete("Upload Complete");
            }
            else
            {
                NotifyError(results.sessionsResponse.responseSummary.returnMessage, new Exception(results.sessionsResponse.responseSummary.returnMessage));
            }

            CancelText = "Close";
        }

        /// <summary>
        /// Appends one animal element: the chip number as eid inside animalId, then the draft
        /// number. Neither value is XML escaped.
        /// </summary>
        public void XmlAnimal(StringBuilder payload, string chipNumber, int draft)
        {
            payload.Append("<ads:animal>");

            payload.Append("<ads:animalId>");
            payload.Append("<ads:eid>").Append(chipNumber).Append("</ads:eid>");
            payload.Append("</ads:animalId>");

            payload.Append("<ads:draft>").Append(draft).Append("</ads:draft>");

            payload.Append("</ads:animal>");
        }

        #endregion

        #region Validation

        private void optNewList_Validating(object sender, CancelEventArgs e)
        {
            NewList_Validation();
        }

        private void txtNewName_Validating(object sender, CancelEventArgs e)
        {
            NewName_Validation();
        }

        private void ddDraftList_Validating(object sender, CancelEventArgs e)
        {
            DraftList_Validation();
        }

        private void numGate_Validating(object sender, CancelEventArgs e)
        {
            Gate_Validation();
        }

        private void NewList_Validation()
        {
            // Each check clears only its own control's error, so it can run from the field's
            // Validating event or from Validation without stacking messages.
            ClearError(-1, optNewList);

            if (optNewList.IsEmpty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Draft list type"), optNewList, lblNewList);
            }
        }

        private void NewName_Validation()
        {
            ClearError(-1, txtNewName);

            if (optNewList.Value && txtNewName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Draft list name"), txtNewName, lblNewName);
            }
        }

        private void DraftList_Validation()
        {
            ClearError(-1, ddDraftList);

            if (!optNewList.IsEmpty && !optNewList.Value && ddDraftList.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Draft list"), ddDraftList, lblDraftList);
            }
        }

        private void Gate_Validation()
        {
            ClearError(-1, numGate);

            // Zero counts as no gate. The editor allows one digit with a maximum of 9, so gates 1
            // to 9 pass.
            if (numGate.AsInteger == 0)
            {
                AddError(-1, new ValidationItem("No gate selected", 1), numGate, lblGate);
            }
        }

        #endregion

        /// <summary>
        /// Brings you to the next control in the tab order of the dialog.
        /// </summary>
        /// <param name="sender">Control that raised the event</param>
        /// <param name="e">Event arguments</param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
