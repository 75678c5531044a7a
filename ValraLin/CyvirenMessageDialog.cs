/*
 * Shows a modal message dialog on top of the designer layout and returns which button closed it.
 * The constructor puts the caption, HTML-encoded, into the header and puts a bold title and the
 * message into the body. It then adds buttons for the requested MessageBoxButtons and recolours
 * the header, body and button panels for the icon kind. In that same step it shows either a system
 * icon or the progress circle. Each static Show overload builds a new dialog and returns the
 * result of ShowDialog. Overloads taking a standard MessageBoxIcon first map it to
 * CyvirenMessageBoxIcon. While the dialog is open, a resize handler keeps the message panel as
 * tall as its wrapping text.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Data;

namespace ValraLin
{
    /// <summary> A class for MessageBoxes.</summary>
    public partial class CyvirenMessageDialog : Form
    {
        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because every control touched below, and the form
        /// Width read by CreateButtons, is created or set there.
        /// </summary>
        internal CyvirenMessageDialog(string caption, string message, MessageBoxButtons buttons, CyvirenMessageBoxIcon icon)
        {
            InitializeComponent();

            // The caption is HTML-encoded, so a caption such as "A<B" shows the "<" literally
            // instead of being read as a tag by the formatted label.
            lblHeader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:14pt;\">" + WebUtility.HtmlEncode(caption) + "</span></span><br/>";
            // Unlike the caption, the message is inserted without encoding, so any formatting tags
            // it contains are rendered. The bold first line comes from ToTitle, e.g. "Warning" for
            // CyvirenMessageBoxIcon.Warning.
            lnkMessage.Value = "<span style=\"font-family:Arial; font-size:10pt;\"><span style=\"font-weight:bold;\">" + ToTitle(icon) + "</span><br/><br/>" + message + "<br/></span>";
            picMotif.Image = ValraLin.Images.Logos.Normal.RalveLia24x24;

            // Buttons are created before the colour switch; their own Appearance colours are set
            // in CreateButton and are not changed by the panel colours below.
            this.CreateButtons(buttons);
            // Error, Question, Information and Warning hide the progress circle and show a system
            // icon. Complete hides the picture and leaves the designer's circle at Value 100. A
            // value matched by no case keeps the designer's defaults, with both the picture and
            // the circle visible. The header and button panels have separate Appearance objects,
            // so each needs its own BackColor assignment.
            switch (icon)
            {
                case CyvirenMessageBoxIcon.Error:
                    this.prgComplete.Visible = false;
                    this.picImage.Image = SystemIcons.Error.ToBitmap();
                    this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);
                    this.pnlButtons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);
                    this.pnlMessage.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 215);
                    break;

                // Question and Information set the same blue and pale colours the designer already
                // uses. This keeps both on the default look even though the other cases repaint.
                case CyvirenMessageBoxIcon.Question:
                    prgComplete.Visible = false;
                    picImage.Image = SystemIcons.Question.ToBitmap();
                    pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
                    pnlButtons.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
                    pnlMessage.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 239, 245);
                    break;

                case CyvirenMessageBoxIcon.Information:
                    this.prgComplete.Visible = false;
                    this.picImage.Image = SystemIcons.Information.ToBitmap();
                    this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
                    this.pnlButtons.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
                    this.pnlMessage.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 239, 245);
                    break;

                case CyvirenMessageBoxIcon.Warning:
                    this.prgComplete.Visible = false;
                    this.picImage.Image = SystemIcons.Warning.ToBitmap();
                    this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 50);
                    this.pnlButtons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 50);
                    this.pnlMessage.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
                    // Only Warning changes the header text colour; every other case keeps the
                    // designer's white header text.
                    this.lblHeader.Appearance.ForeColor = System.Drawing.Color.Black;
                    break;

                case CyvirenMessageBoxIcon.Complete:
                    this.picImage.Visible = false;
                    this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(124, 187, 62);
                    this.pnlButtons.Appearance.BackColor = System.Drawing.Color.FromArgb(124, 187, 62);
                    this.pnlMessage.Appearance.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
                    break;
            }
        }

        /// <summary>
        /// Converts the standard icon with ToCyvirenMessageBoxIcon and then runs the main
        /// constructor, so both icon types share one layout path.
        /// </summary>
        internal CyvirenMessageDialog(string caption, string message, MessageBoxButtons buttons, MessageBoxIcon icon) : this(caption, message, buttons, ToCyvirenMessageBoxIcon(icon))
        {
        }

        #endregion

        #region Methods

        /// <summary> Override of Onload method to set the Title bar display.</summary>
        protected override void OnLoad(EventArgs e)
        {
            // Base OnLoad raises Load first; the Text assignment after it replaces the designer's
            // "NewMessageBox" and anything a Load handler set.
            base.OnLoad(e);
            Text = SoftwareId.ToString(UserProfile.Instance.SoftwareId);
        }

        private void CreateButtons(MessageBoxButtons buttons)
        {
            // Every button is 84 wide, and positions are offsets from half the form's outer width.
            // The layouts are one button spanning -42..42, two spanning -88..-4 and 4..88, and
            // three spanning -134..-50, -42..42 and 50..134, with 8-pixel gaps. For example, if
            // Width is 384, halfWidth is 192, so a single OK button sits at x = 150. A
            // MessageBoxButtons value with no branch here adds no buttons.
            int halfWidth = Width/2;
            if (buttons == MessageBoxButtons.AbortRetryIgnore)
            {
                var abort = this.CreateButton(DialogResult.Abort);
                var retry = this.CreateButton(DialogResult.Retry);
                var ignore = this.CreateButton(DialogResult.Ignore);

                pnlButtons.ClientArea.Controls.Add(abort);
                pnlButtons.ClientArea.Controls.Add(retry);
                pnlButtons.ClientArea.Controls.Add(ignore);

                // In this layout the tab order runs left to right, while the other multi-button
                // layouts below run right to left.
                abort.TabIndex = 1;
                retry.TabIndex = 2;
                ignore.TabIndex = 3;

                abort.Location = new System.Drawing.Point((halfWidth - 134), 8);
                retry.Location = new System.Drawing.Point((halfWidth - 42), 8);
                ignore.Location = new System.Drawing.Point((halfWidth + 50), 8);
            }
            else if (buttons == MessageBoxButtons.OK)
            {
                var ok = this.CreateButton(DialogResult.OK);

                pnlButtons.ClientArea.Controls.Add(ok);

                ok.TabIndex = 1;

                ok.Location = new System.Drawing.Point((halfWidth - 42), 8);
            }
            else if (buttons == MessageBoxButtons.OKCancel)
            {
                var ok = this.CreateButton(DialogResult.OK);
                var cancel = this.CreateButton(DialogResult.Cancel);

                pnlButtons.ClientArea.Controls.Add(ok);
                pnlButtons.ClientArea.Controls.Add(cancel);

                // Cancel takes tab index 1 and OK takes 2, so Tab reaches the rightmost button
                // first; RetryCancel, YesNo and YesNoCancel follow the same rule.
                ok.TabIndex = 2;
                cancel.TabIndex = 1;

                ok.Location = new System.Drawing.Point((halfWidth - 88), 8);
                cancel.Location = new System.Drawing.Point((halfWidth + 4), 8);
            }
            else if (buttons == MessageBoxButtons.RetryCancel)
            {
                var retry = this.CreateButton(DialogResult.Retry);
                var cancel = this.CreateButton(DialogResult.Cancel);

                pnlButtons.ClientArea.Controls.Add(retry);
                pnlButtons.ClientArea.Controls.Add(cancel);

                retry.TabIndex = 2;
                cancel.TabIndex = 1;

                retry.Location = new System.Drawing.Point((halfWidth - 88), 8);
                cancel.Location = new System.Drawing.Point((halfWidth + 4), 8);
            }
            else if (buttons == MessageBoxButtons.YesNo)
            {
                var yes = this.CreateButton(DialogResult.Yes);
                var no = this.CreateButton(DialogResult.No);

                pnlButtons.ClientArea.Controls.Add(yes);
                pnlButtons.ClientArea.Controls.Add(no);

                yes.TabIndex = 2;
                no.TabIndex = 1;

                yes.Location = new System.Drawing.Point((halfWidth - 88), 8);
                no.Location = new System.Drawing.Point((halfWidth + 4), 8);
            }
            else if (buttons == MessageBoxButtons.YesNoCancel)
            {
                var yes = this.CreateButton(DialogResult.Yes);
                var no = this.CreateButton(DialogResult.No);
                var cancel = this.CreateButton(DialogResult.Cancel);

                pnlButtons.ClientArea.Controls.Add(yes);
                pnlButtons.ClientArea.Controls.Add(no);
                pnlButtons.ClientArea.Controls.Add(cancel);

                yes.TabIndex = 3;
                no.TabIndex = 2;
                cancel.TabIndex = 1;

                yes.Location = new System.Drawing.Point((halfWidth - 134), 8);
                no.Location = new System.Drawing.Point((halfWidth - 42), 8);
                cancel.Location = new System.Drawing.Point((halfWidth + 50), 8);
            }
        }

        /// <summary>
        /// Builds one 84x32 button without focus rectangle or outline; its DialogResult is the
        /// value ShowDialog reports when that button closes the dialog.
        /// </summary>
        private UltraButton CreateButton(DialogResult btn)
        {
            switch (btn)
            {
                case DialogResult.Abort:
                    var abort = new UltraButton
                                {
                                    Size = new System.Drawing.Size(84, 32),
                                    Text = "Abort",
                                    DialogResult = DialogResult.Abort,
                                    ShowFocusRect = false,
                                    ShowOutline = false,
                                    Anchor = AnchorStyles.None,
                                };
                    return abort;

                // Cancel and Yes use the "Custom" style set with a green tint, while No and OK
                // below use it with a red tint. Abort, Retry, Ignore and the default keep the
                // default style.
                case DialogResult.Cancel:
                    UltraButton cancel = new UltraButton
                                {
                                    Size = new System.Drawing.Size(84, 32),
                                    Text = "Cancel",
                                    DialogResult = DialogResult.Cancel,
                                    ShowFocusRect = false,
                                    ShowOutline = false,
                                    Anchor = AnchorStyles.None,
                                    StyleSetName = "Custom",
                                    Appearance = { BackColor = System.Drawing.Color.FromArgb(220, 255, 220) }
                                };
                    return cancel;

                case DialogResult.Ignore:
                    var ignore = new UltraButton
                                {
                                    Size = new System.Drawing.Size(84, 32),
                                    Text = "Ignore",
                                    DialogResult = DialogResult.Ignore,
                                    ShowFocusRect = false,
                                    ShowOutline = false,
                                    Anchor = AnchorStyles.None,
                                };
                    return ignore;

                case DialogResult.No:
                    UltraButton no = new UltraButton
                                {
                                    Size = new System.Drawing.Size(84, 32),
                                    Text = "No",
                                    DialogResult = DialogResult.No,
                                    ShowFocusRect = false,
                                    ShowOutline = false,
                                    Anchor = AnchorStyles.None,
                                    StyleSetName = "Custom",
                                    Appearance = { BackColor = System.Drawing.Color.FromArgb(255, 220, 220) }
                                };
                    return no;

                case DialogResult.OK:
                    UltraButton ok = new UltraButton
                                {
                                    Size = new System.Drawing.Size(84, 32),
                                    Text = "OK",
                                    DialogResult = DialogResult.OK,
                                    ShowFocusRect = false,
                                    ShowOutline = false,
                                    Anchor = AnchorStyles.None,
                                    StyleSetName = "Custom",
                                    Appearance = { BackColor = System.Drawing.Color.FromArgb(255, 220, 220) }
                                };
                    return ok;

                case DialogResult.Retry:
                    var retry = new UltraButton
                                {
                                    Size = new System.Drawing.Size(84, 32),
                                    Text = "Retry",
                                    DialogResult = DialogResult.Retry,
                                    ShowFocusRect = false,
                                    ShowOutline = false,
                                    Anchor = AnchorStyles.None
                                };
                    return retry;

                case DialogResult.Yes:
                    UltraButton yes = new UltraButton
                                {
                                    Size = new System.Drawing.Size(84, 32),
                                    Text = "Yes",
                                    DialogResult = DialogResult.Yes,
                                    ShowFocusRect = false,
                                    ShowOutline = false,
                                    Anchor = AnchorStyles.None,
                                    StyleSetName = "Custom",
                                    Appearance = { BackColor = System.Drawing.Color.FromArgb(220, 255, 220) }
                                };
                    return yes;

                // CreateButtons only passes the seven values handled above, so this branch is
                // reached only by other callers; its DialogResult.None does not set a result when
                // clicked.
                default:
                    var def = new UltraButton
                              {
                                  Size = new System.Drawing.Size(84, 32),
                                  Text = "None",
                                  DialogResult = DialogResult.None,
                                  ShowFocusRect = false,
                                  ShowOutline = false,
                                  Anchor = AnchorStyles.None,
                              };
                    return def;
            }
        }

        /// <summary>
        /// Because MessageBoxIcon aliases share values, Error and Stop equal Hand and map to Error,
        /// and Warning equals Exclamation and maps to Warning. Asterisk, Information, None and any
        /// other value fall through to Information.
        /// </summary>
        private static CyvirenMessageBoxIcon ToCyvirenMessageBoxIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Question:
                    return CyvirenMessageBoxIcon.Question;
                case MessageBoxIcon.Hand:
                    return CyvirenMessageBoxIcon.Error;
                case MessageBoxIcon.Exclamation:
                    return CyvirenMessageBoxIcon.Warning;
                default:
                    return CyvirenMessageBoxIcon.Information;
            }
        }

        /// <summary>
        /// Produces the bold first line of the message body. The default branch serves Information
        /// and any value without its own case.
        /// </summary>
        private static string ToTitle(CyvirenMessageBoxIcon icon)
        {
            switch (icon)
            {
                case CyvirenMessageBoxIcon.Question: return "Question";
                case CyvirenMessageBoxIcon.Error: return "Error";
                case CyvirenMessageBoxIcon.Warning: return "Warning";
                case CyvirenMessageBoxIcon.Complete: return "Complete";
                default: return "Information";
            }
        }

        /// <summary>
        /// lnkMessage is auto-sized and docked at the top of pnlMessageLabel, so it grows as its
        /// text wraps. Copying its height here makes the panel grow too, and the auto-scrolling
        /// pnlMessage can then scroll to the end of a long message.
        /// </summary>
        private void lnkMessage_Resize(object sender, EventArgs e)
        {
            pnlMessageLabel.Height = lnkMessage.Height;
        }

        /// <summary> A replacement for MessageBox.Show ... console applications should use MessageBox.Show.</summary>
        public static DialogResult Show(string caption, string message, MessageBoxButtons buttons, CyvirenMessageBoxIcon icon)
        {
            // A new dialog is built on each call, and ShowDialog blocks the caller until a button
            // or the window closes it.
            var msgBox = new CyvirenMessageDialog(caption, message, buttons, icon);
            return msgBox.ShowDialog();
        }

        /// <summary>A message with an OK button, as MessageBox.Show(text, caption) gives.</summary>
        public static DialogResult Show(string caption, string message) => Show(caption, message, MessageBoxButtons.OK, CyvirenMessageBoxIcon.Information);

        /// <summary>A message with the given buttons, shown as information like the two-argument Show.</summary>
        public static DialogResult Show(string caption, string message, MessageBoxButtons buttons) => Show(caption, message, buttons, CyvirenMessageBoxIcon.Information);

        /// <summary>
        /// Same as the CyvirenMessageBoxIcon overload, except that the constructor used here first
        /// maps the standard icon.
        /// </summary>
        public static DialogResult Show(string caption, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            var msgBox = new CyvirenMessageDialog(caption, message, buttons, icon);
            return msgBox.ShowDialog();
        }

        #endregion
    }
}
