/*
 * Builds an error panel whose formatted link label shows HTML-style markup and whose icon depends
 * on the exception type. The constructor chooses the icon and text once: a fixed concurrency
 * explanation for CyvirenDbConcurrencyException, otherwise the caller's message plus the exception
 * message when there is one. After that, double-clicking the label copies the full exception to
 * the clipboard, and resizing the label updates the height of its enclosing panel.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Images;
using Size32x32 = ValraLin.Images.Size32x32;

namespace ValraLin.Forms.DialogError
{
    /// <summary>
    /// Display a panel for this error
    /// </summary>
    public partial class ErrorPanel : UserControl
    {
        /// <summary>
        /// The exception triggering this error
        /// </summary>
        private readonly Exception ex;

        /// <summary>
        /// Creates a new <see cref="ErrorPanel" />
        /// </summary>
        public ErrorPanel(string message, Exception ex)
        {
            // This must run first, because picError and lnkError do not exist until it has run.
            InitializeComponent();

            // Store the exception
            this.ex = ex;

            // Create the text for the message
            var sbMessage = new StringBuilder();
            // A null ex fails this type test and falls through to the generic branch. A
            // concurrency failure replaces the caller's message with fixed text.
            if (ex is CyvirenDbConcurrencyException)
            {
                picError.Image = Size32x32.Normal.DatabaseLock;
                sbMessage.Append(@"<p style=""text-align:Center;""><span style=""font-family:Arial; font-size:10pt;""><span style=""color:Black;"">");
                sbMessage.Append("<span style=\"font-weight:bold;\">");
                sbMessage.Append("Concurrency Failure");
                sbMessage.Append("</span><br/><br/>");
                sbMessage.Append("A record you are trying to save has been changed in the database by another user since you initially loaded it. You cannot continue as this would result in the other user's changes being overwritten");
                sbMessage.Append("<br/><br/>");
                sbMessage.Append("<span style=\"color:Gray; font-size:7pt;\">Actual error message is<br/>");
                sbMessage.Append(ex.Message.Truncate(1000));
                sbMessage.Append("</span>");
                sbMessage.Append("</span><br/></span></p>");
            }
            else
            {
                picError.Image = Size32x32.Normal.Error;
                sbMessage.Append(@"<p style=""text-align:Center;""><span style=""font-family:Arial; font-size:10pt;""><span style=""color:Black;"">");
                sbMessage.Append("<span style=\"font-weight:bold;\">");
                sbMessage.Append("Error");
                sbMessage.Append("</span><br/><br/>");
                // Line breaks are turned into <br/> tags so multi-line messages keep their breaks.
                // A null message would throw here.
                sbMessage.Append(message.Replace(Environment.NewLine, "<br/>"));
                // With no exception, only the caller's message is shown.
                if (ex != null)
                {
                    sbMessage.Append("<br/><br/>");
                    sbMessage.Append("<span style=\"color:Gray; font-size:7pt;\">Actual error message is<br/>");
                    sbMessage.Append(ex.Message.Truncate(1000));
                    sbMessage.Append("</span>");
                }
                sbMessage.Append("</span><br/></span></p>");
            }
            lnkError.Value = sbMessage.ToString();
        }

        private void lnkError_DoubleClick(object sender, EventArgs e)
        {
            // ToString includes the exception type and stack trace, not just the message shown.
            // Nothing is copied when no exception was supplied.
            if (ex != null) Clipboard.SetText(ex.ToString());
        }

        private void lnkError_Resize(object sender, EventArgs e)
        {
            // This keeps pnlMessage as tall as the auto-sized label, so the auto-scrolling content
            // panel can reach the end of a long message.
            pnlMessage.Height = lnkError.Height;
        }

    }
}
