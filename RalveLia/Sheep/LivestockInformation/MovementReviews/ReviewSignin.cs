/*
 * A sign-in card that shows a header, a "Sign In Required" message and a clickable key image. A
 * click passes the host form's window handle to LiAuthentication.GetToken. SignInComplete is
 * raised only when that request runs to completion and reports success. The host must place the
 * card on a form before it is clicked, and must subscribe to SignInComplete to act on a sign-in.
 */
using RalveLia.Common;
using RalveLia.Data.WebServices.LivestockInformation;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    /// <summary>
    /// Card prompting sign-in. Clicking the key image requests a token and raises SignInComplete on
    /// success.
    /// </summary>
    public class ReviewSignin : UserControl
    {
        #region constructor

        public ReviewSignin()
        {
            InitializeComponent();

            // The image is set after InitializeComponent because picSignIn only exists once that
            // method has created it.
            picSignIn.Image = Images.Size48x48.Normal.Key;
        }

        #endregion

        #region public events

        public event EventHandler SignInComplete;
        
        #endregion

        #region protected methods

        protected virtual void OnSignInComplete(EventArgs e)
        {
            // The null-conditional call makes raising the event with no subscribers do nothing.
            SignInComplete?.Invoke(this, e);
        }

        #endregion

        #region event handlers

        private async void picSignIn_Click(object sender, EventArgs e)
        {
            // FindForm returns null unless the control sits on a form, so the card must be hosted
            // before it can be clicked.
            var result = SignIn(FindForm().Handle);

            // Awaiting lets the UI thread keep running until the token request finishes. SignInComplete
            // fires only for a successful response, so an unsuccessful one raises nothing and the
            // card stays in place.
            await Task.WhenAny(result);

            // Task.WhenAny does not rethrow, so the status check keeps Result from being read on a
            // faulted or cancelled request. Such a request is treated like an unsuccessful
            // response.
            if (result.Status == TaskStatus.RanToCompletion && result.Result.Success)
            {
                OnSignInComplete(EventArgs.Empty);
            }
        }

        #endregion

        private async Task<LiTokenResponse> SignIn(IntPtr formHandle)
        {
            // Any exception from GetToken ends up on the returned task, where the click handler
            // inspects its Status.
            var tokenResponse = await LiAuthentication.GetToken(formHandle);

            return tokenResponse;
        }

        #region component designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // ToolTipManager was constructed with this container, so disposing the container also
            // disposes the tooltip manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region private methods

        private IContainer components;
        private UltraPanel pnlContainer;
        private UltraLabel lblError;
        /// <summary>
        /// Unlike the other controls, the header label is protected, so derived cards can reach it.
        /// </summary>
        protected UltraLabel lblHeader;
        private PictureBox picSignIn;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private UltraLabel ultraLabel1;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.components = new System.ComponentModel.Container();
            this.pnlContainer = new Infragistics.Win.Misc.UltraPanel();
            this.picSignIn = new System.Windows.Forms.PictureBox();
            this.lblError = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContainer.ClientArea.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSignIn)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlContainer.Appearance = appearance2;
            this.pnlContainer.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            // 
            // pnlContainer.ClientArea
            // 
            this.pnlContainer.ClientArea.Controls.Add(this.picSignIn);
            this.pnlContainer.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContainer.ClientArea.Controls.Add(this.lblError);
            this.pnlContainer.ClientArea.Controls.Add(this.lblHeader);
            this.pnlContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(248, 136);
            this.pnlContainer.TabIndex = 120;
            this.pnlContainer.UseAppStyling = false;
            this.pnlContainer.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // picSignIn
            // 
            this.picSignIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSignIn.Location = new System.Drawing.Point(16, 56);
            this.picSignIn.Name = "picSignIn";
            this.picSignIn.Size = new System.Drawing.Size(48, 48);
            this.picSignIn.TabIndex = 115;
            this.picSignIn.TabStop = false;
            this.picSignIn.Click += new System.EventHandler(this.picSignIn_Click);
            // 
            // lblError
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblError.Appearance = appearance3;
            this.lblError.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblError.Location = new System.Drawing.Point(72, 32);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(160, 24);
            this.lblError.StyleSetName = "Custom";
            this.lblError.TabIndex = 24;
            this.lblError.Text = "Sign In Required";
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(5, 0);
            this.lblHeader.Size = new System.Drawing.Size(246, 23);
            this.lblHeader.StyleSetName = "HomePanelHeader";
            this.lblHeader.TabIndex = 23;
            this.lblHeader.Text = "Livestock Information";
            this.lblHeader.WrapText = false;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ultraLabel1
            // 
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Location = new System.Drawing.Point(72, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(160, 64);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 24;
            this.ultraLabel1.Text = "You are not currently signed in to Livestock Information, click the key image to " +
    "the left to sign in";
            // 
            // ReviewSignin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContainer);
            this.Name = "ReviewSignin";
            this.Size = new System.Drawing.Size(248, 136);
            this.pnlContainer.ClientArea.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSignIn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
