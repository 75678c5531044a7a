/*
 * Confirmation dialog that cancels a batch of breed society applications. The constructor fills
 * the message from one of two resource templates, picking the warning one when any application is
 * already SUBMITTED. The Yes click sets every application to CANCELLED, updates each within one
 * opened connection, commits, then sets Complete and shows a progress message.
 */
using RalveLia.Data.WebServices.PedigreePlus;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    public partial class frmRalleToCancel : ValraLin.Forms.EditForm
    {
        public frmRalleToCancel(PedigreePlusOrganisation society, List<PedigreePlusApplication> applicationList)
        {
            InitializeComponent();
            applications = applicationList;
            SetHeader("Cancel");
            picImage.Image = System.Drawing.SystemIcons.Question.ToBitmap();

            // Placeholders are replaced by text, e.g. 3 applications give [COUNT] "3" and [PLURAL]
            // "s", while 1 gives "1" and an empty [PLURAL].
            if (applicationList.Any(item => item.ApplicationStatus == Data.WebServices.PedigreePlus.PedigreePlusStatus.SUBMITTED))
                lnkMessage.Value = RalveLia.Cattle.Properties.Resources.PedigreePlus_Cancel_Warning
                    .Replace("[COUNT]", applications.Count.ToString())
                    .Replace("[PLURAL]", applications.Count == 1 ? string.Empty : "s")
                    .Replace("[SOCIETY]", society.SocietyFullName);
            else
                lnkMessage.Value = RalveLia.Cattle.Properties.Resources.PedigreePlus_Cancel
                    .Replace("[COUNT]", applications.Count.ToString())
                    .Replace("[PLURAL]", applications.Count == 1 ? string.Empty : "s");
        }

        public bool Complete { get; set; }
        /// <summary>
        /// Held from the constructor so the save step updates the same objects the message counted.
        /// </summary>
        private readonly List<PedigreePlusApplication> applications;

        protected override void OnSaveClick(EventArgs e)
        {
            SaveText = string.Empty;
            CancelText = string.Empty;
            this.Status = "Cancelling";

            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (var application in applications)
                {
                    application.ApplicationStatus = Data.WebServices.PedigreePlus.PedigreePlusStatus.CANCELLED;
                    application.Update();
                }

                connection.Commit();
            }

            // Set only after Commit returns, so it stays false if the dialog closes without saving
            // or an update throws.
            this.Complete = true;
            this.ProgressComplete($"Successfully cancelled {applications.Count} submission{(applications.Count == 1 ? string.Empty : "s")}", "Close");
        }
    }
}
