/*
 * Loads livestock movement reviews on a background worker and shows them as a vertical stack of
 * child controls in a scrolling panel. LoadMovementReviews sets the loading image, stores the
 * parent form handle and calls RefreshReviews, which starts reviewWorker. DoWork first uses Invoke
 * to clear old controls and show the loading panel on the UI thread. It then gets a token and the
 * reviews through GetReviews and loads pending receipts. RunWorkerCompleted picks a layout from
 * the response code, and the child controls' AfterConfirm and SignInComplete events call
 * RefreshReviews again. GetReviews reads formHandle, so it stays IntPtr.Zero unless
 * LoadMovementReviews runs first.
 */
using Logs = ValraLin.Data.Logs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    /// <summary>
    /// The only review content is the children of pnlConfirmation.ClientArea; ClearReviews disposes
    /// all of them before each load, so nothing carries over from one refresh to the next.
    /// </summary>
    public class ReviewContainer : UserControl
    {
        /// <summary>
        /// Horizontal offset in pixels used by every child placed in the confirmation panel, so
        /// error, sign-in, receipt and review rows share one left edge.
        /// </summary>
        private const int LeftPoint = 26;

        // Store created for form handle
        private IntPtr formHandle;

        // Items for thread
        private class ReviewItems
        {
            /// <summary>
            /// Its Result code chooses the branch in RunWorkerCompleted: 1 lists the items, 503
            /// shows sign-in, and any other value shows an error.
            /// </summary>
            public LiGetReviewsResponse Response { get; set; }

            /// <summary>
            /// Drawn above the web reviews, and only when Response.Result is 1; for any other code
            /// they are loaded but not shown.
            /// </summary>
            public List<LiConfirmationReceipt> Pending { get; set; }
        }

        /// <summary>
        /// Create the review container
        /// </summary>
        public ReviewContainer()
        {
            // Wires the worker and toolbar events only; nothing loads until LoadMovementReviews or
            // RefreshReviews is called.
            InitializeComponent();
        }

        #region Form events

        /// <summary>
        /// On first layout add double buffer
        /// </summary>
        /// <param name="e"> Event args </param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            // Runs on every layout pass, not only the first; setting DoubleBuffered to true again
            // leaves it true.
            base.OnLayout(e);

            // Enable double buffering
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Load movement review container
        /// </summary>
        public void LoadMovementReviews()
        {
            // Loading image
            picLoading.Image = ValraLin.Images.Size48x48.Animation.Loading;

            // Store parent handle
            formHandle = this.FindForm()?.Handle ?? IntPtr.Zero;

            // Refresh reviews
            RefreshReviews();
        }

        /// <summary>
        /// Refresh the reviews container
        /// </summary>
        public void RefreshReviews()
        {
            // If representation is not busy, then start
            if (!reviewWorker.IsBusy)
            {
                // Start the worker thread
                reviewWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Remove exisintg review controls
        /// </summary>
        private void ClearReviews()
        {
            // Remove all review controls
            foreach (Control c in pnlConfirmation.ClientArea.Controls.OfType<Control>().ToList())
            {
                // Disposing a control removes it from its parent's Controls collection, which is
                // why the loop walks a ToList snapshot instead of the live collection.
                c.Dispose();
            }
        }

        /// <summary>
        /// Asks for a token without prompting, using the stored form handle. If that fails, it
        /// builds a response instead of calling the service: 503 when sign-in is required and 501
        /// for any other token failure. Otherwise it returns the dispatcher's response for that
        /// token. The 503 code is what makes RunWorkerCompleted show the sign-in control.
        /// </summary>
        private async Task<LiGetReviewsResponse> GetReviews()
        {
            // Get silent token
            LiTokenResponse tokenResponse = await LiAuthentication.GetTokenSilent(formHandle);

            // Does the client need to signin, most likely due to expired token
            if (!tokenResponse.Success && tokenResponse.RequiresSignIn)
            {
                // Return response
                return new LiGetReviewsResponse { Result = 503, Exception = new Exception(tokenResponse.ErrorMessage) };
            }
            // Is response message
            else if (!tokenResponse.Success)
            {
                // A 501 falls to the final else in RunWorkerCompleted, which shows a ReviewError
                // built from the response's ErrorMessage.
                return new LiGetReviewsResponse { Result = 501, Exception = new Exception(tokenResponse.ErrorMessage) };
            }

            // Ajax get reviews
            return LiHttpDispatcher.GetReviews(tokenResponse.Token).Result;
        }

        #endregion

        #region Fetch review thread events

        /// <summary>
        /// Start work of loading movement reviews from li through thread
        /// </summary>
        /// <param name="sender"> Sender containing info about the thread </param>
        /// <param name="e"> Event args for thread start </param>
        private void reviewWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoje within collection panel
            this.Invoke(new MethodInvoker(() =>
            {
                // Remove exisintg review controls
                ClearReviews();

                // Show loading image
                pnlLoading.Visible = true;

                // No reviews label
                lblNoReviews.Visible = false;

                // Process to show loading image
                pnlConfirmation.ClientArea.Refresh();
            }));

            // Store result
            e.Result = new ReviewItems { Response = GetReviews().Result, Pending = LiConfirmationReceiptFactory.LoadPending() };
        }


        /// <summary>
        /// Event fires when thread is finished loading movement reviews
        /// </summary>
        /// <param name="sender"> Sender containing info about the thread </param>
        /// <param name="e"> Event args for thread complete event </param>
        private void reviewWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hide loading image
            pnlLoading.Visible = false;

            // Process to hide loading image
            pnlConfirmation.ClientArea.Refresh();

            // Check whether the worker failed
            if (e.Error != null)
            {
                // Log the exception
                Logs.Error.Add(e.Error);

                // Show exception to the user
                ReviewError review = new ReviewError(e.Error.Message);

                // Add to right container
                pnlConfirmation.ClientArea.Controls.Add(review);
                // Any exception thrown in DoWork arrives here as e.Error. ClearReviews already
                // emptied the panel, so this control is the only child and sits at a fixed y of 24
                // instead of a row slot.
                review.Location = new Point(LeftPoint, 24);
                // Left and Top anchoring keeps the control where it was placed when the panel
                // resizes.
                review.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                review.BringToFront();
            }
            else
            {
                // Get response
                ReviewItems reviewItems = (ReviewItems)e.Result;

                // Where the response was a success
                if (reviewItems.Response.Result == 1)
                {
                    // Show any reviews for confirmation
                    int y = 0;

                    // Suspend panel
                    pnlConfirmation.ClientArea.SuspendLayout();

                    // Item's returned
                    foreach (LiConfirmationReceipt receipt in reviewItems.Pending)
                    {
                        // Create movment review
                        ReviewPending pending = new ReviewPending(receipt);

                        // Add to right container
                        pnlConfirmation.ClientArea.Controls.Add(pending);
                        // Each row's top is 8 + (Height + 8) × index, which leaves an 8-pixel gap
                        // above every row. For example, with a height of 60 the rows start at y 8,
                        // 76 and 144.
                        pending.Location = new Point(LeftPoint, 8 + ((pending.Height + 8) * y));
                        // Left and Top anchoring keeps each row at its computed position when the
                        // panel is resized or scrolled.
                        pending.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                        pending.BringToFront();

                        // When something within the pending has been closed, update panels
                        pending.AfterConfirm += (o, args) => RefreshReviews();

                        // Increase y position
                        y++;
                    }

                    // Only if there are reviews
                    if (reviewItems.Response?.Reviews != null)
                    {
                        // Iterate information
                        foreach (LiReview review in reviewItems.Response.Reviews.Take(20))
                        {
                            // Create movment review
                            ReviewPanel pnlReview = new ReviewPanel(review);

                            // Add to right container
                            pnlConfirmation.ClientArea.Controls.Add(pnlReview);
                            // Shares the y counter with the pending loop, so reviews continue
                            // below the receipts. With 2 receipts, for example, the first review
                            // takes index 2. Take(20) caps the list at 20 review rows.
                            pnlReview.Location = new Point(LeftPoint, 8 + ((pnlReview.Height + 8) * y));
                            pnlReview.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                            pnlReview.BringToFront();

                            // When something within the pending has been closed, update panels
                            pnlReview.AfterConfirm += (o, args) => RefreshReviews();

                            // Increase y position
                            y++;
                        }

                        // Do not have space to display any movement
                        if (reviewItems.Response.Reviews.Count > 20)
                        {
                            // Create movment review
                            ReviewAdditional review = new ReviewAdditional(reviewItems.Response.Reviews.Count - 20);

                            // Add to right container
                            pnlConfirmation.ClientArea.Controls.Add(review);
                            // Creates a fresh ReviewPanel only to read the default row height, so
                            // the notice lands in the next row slot after the listed reviews. With
                            // 25 reviews, for example, the notice is given the count 5.
                            review.Location = new Point(LeftPoint, 8 + ((new ReviewPanel().Height + 8) * y));
                            review.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                            review.BringToFront();
                        }
                    }

                    // Resume panel
                    pnlConfirmation.ClientArea.ResumeLayout();
                }
                // Not authenticated
                else if (reviewItems.Response.Result == 503)
                {
                    // Show link to authenticate
                    ReviewSignin signin = new ReviewSignin();

                    // Add to right container
                    pnlConfirmation.ClientArea.Controls.Add(signin);
                    // Replaces the list with a sign-in prompt; its SignInComplete handler restarts
                    // the worker so the reviews load with the new token.
                    signin.Location = new Point(LeftPoint, 24);
                    signin.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                    signin.BringToFront();

                    // Refresh after signin
                    signin.SignInComplete += (o, args) => RefreshReviews();
                }
                else
                {
                    // Show exception to the user
                    ReviewError review = new ReviewError(reviewItems.Response.ErrorMessage);

                    // Add to right container
                    pnlConfirmation.ClientArea.Controls.Add(review);
                    // Covers every code other than 1 and 503, including the 501 token failure from
                    // GetReviews.
                    review.Location = new Point(LeftPoint, 24);
                    review.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                    review.BringToFront();
                }
            }

            // Show no reviews panel
            lblNoReviews.Visible = pnlConfirmation.ClientArea.Controls.Count == 0;
        }

        #endregion

        #region Menu event

        /// <summary>
        /// Tool click events, refresh
        /// </summary>
        /// <param name="sender"> Sender info relating to toolbar </param>
        /// <param name="e"> Event args relating to which buttons are selected </param>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Refresh
            if (e.Tool.Key == "Refresh")
            {
                // Both the popup menu entry and the standalone button are created with the key
                // "Refresh", so either one reaches this call. It does nothing while a load is
                // still running.
                RefreshReviews();
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the toolbars manager, which was constructed with it; the child
            // controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ContainerMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.pnlConfirmation = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmations = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
            this.reviewWorker = new System.ComponentModel.BackgroundWorker();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReviewContainer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReviewContainer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReviewContainer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReviewContainer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblNoReviews = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLoading = new Infragistics.Win.Misc.UltraPanel();
            this.lblPleaseWait = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLoading = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlConfirmation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.pnlLoading.ClientArea.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConfirmation
            // 
            appearance7.BackColor = System.Drawing.Color.DimGray;
            this.pnlConfirmation.Appearance = appearance7;
            this.pnlConfirmation.AutoScroll = true;
            this.ToolbarsManager.SetContextMenuUltra(this.pnlConfirmation, "ContainerMenu");
            this.pnlConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConfirmation.Location = new System.Drawing.Point(1, 35);
            this.pnlConfirmation.Name = "pnlConfirmation";
            this.pnlConfirmation.Size = new System.Drawing.Size(299, 565);
            this.pnlConfirmation.StyleSetName = "Custom";
            this.pnlConfirmation.TabIndex = 117;
            // 
            // lblConfirmations
            // 
            appearance5.FontData.Name = "Arial";
            this.lblConfirmations.Appearance = appearance5;
            this.lblConfirmations.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblConfirmations.Location = new System.Drawing.Point(1, 0);
            this.lblConfirmations.Name = "lblConfirmations";
            this.lblConfirmations.Padding = new System.Drawing.Size(15, 0);
            this.lblConfirmations.Size = new System.Drawing.Size(299, 35);
            this.lblConfirmations.StyleSetName = "ListingHeader";
            this.lblConfirmations.TabIndex = 111;
            this.lblConfirmations.TabStop = true;
            this.lblConfirmations.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:12pt" +
    ";\">Movements To Confirm</span><br/></span>";
            // 
            // lblLeft
            // 
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 0);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(1, 600);
            this.lblLeft.StyleSetName = "CustomControlDivider";
            this.lblLeft.TabIndex = 120;
            // 
            // reviewWorker
            // 
            this.reviewWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.reviewWorker_DoWork);
            this.reviewWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.reviewWorker_RunWorkerCompleted);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.HideToolbars = true;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "ContainerMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.SharedPropsInternal.Caption = "Refresh...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _ReviewContainer_Toolbars_Dock_Area_Left
            // 
            this._ReviewContainer_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewContainer_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewContainer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReviewContainer_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewContainer_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ReviewContainer_Toolbars_Dock_Area_Left.Name = "_ReviewContainer_Toolbars_Dock_Area_Left";
            this._ReviewContainer_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 600);
            this._ReviewContainer_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _ReviewContainer_Toolbars_Dock_Area_Right
            // 
            this._ReviewContainer_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewContainer_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewContainer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReviewContainer_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewContainer_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(300, 0);
            this._ReviewContainer_Toolbars_Dock_Area_Right.Name = "_ReviewContainer_Toolbars_Dock_Area_Right";
            this._ReviewContainer_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 600);
            this._ReviewContainer_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _ReviewContainer_Toolbars_Dock_Area_Top
            // 
            this._ReviewContainer_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewContainer_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewContainer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReviewContainer_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewContainer_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReviewContainer_Toolbars_Dock_Area_Top.Name = "_ReviewContainer_Toolbars_Dock_Area_Top";
            this._ReviewContainer_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(300, 0);
            this._ReviewContainer_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _ReviewContainer_Toolbars_Dock_Area_Bottom
            // 
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 600);
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.Name = "_ReviewContainer_Toolbars_Dock_Area_Bottom";
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(300, 0);
            this._ReviewContainer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // lblNoReviews
            // 
            appearance9.BackColor = System.Drawing.Color.DimGray;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.ForeColor = System.Drawing.Color.Silver;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblNoReviews.Appearance = appearance9;
            this.lblNoReviews.Location = new System.Drawing.Point(48, 80);
            this.lblNoReviews.Name = "lblNoReviews";
            this.lblNoReviews.Size = new System.Drawing.Size(208, 23);
            this.lblNoReviews.StyleSetName = "Custom";
            this.lblNoReviews.TabIndex = 125;
            this.lblNoReviews.Text = "No Movements to Confirm";
            this.lblNoReviews.Visible = false;
            // 
            // pnlLoading
            // 
            this.pnlLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance14.BackColor = System.Drawing.Color.White;
            this.pnlLoading.Appearance = appearance14;
            this.pnlLoading.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlLoading.ClientArea
            // 
            this.pnlLoading.ClientArea.Controls.Add(this.lblPleaseWait);
            this.pnlLoading.ClientArea.Controls.Add(this.lblLoading);
            this.pnlLoading.ClientArea.Controls.Add(this.picLoading);
            this.pnlLoading.Location = new System.Drawing.Point(46, 64);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(208, 168);
            this.pnlLoading.StyleSetName = "Custom";
            this.pnlLoading.TabIndex = 126;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.FontData.Name = "Arial";
            this.lblPleaseWait.Appearance = appearance15;
            this.lblPleaseWait.Location = new System.Drawing.Point(40, 56);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Padding = new System.Drawing.Size(15, 0);
            this.lblPleaseWait.Size = new System.Drawing.Size(126, 16);
            this.lblPleaseWait.StyleSetName = "DialogPanel";
            this.lblPleaseWait.TabIndex = 116;
            this.lblPleaseWait.TabStop = true;
            this.lblPleaseWait.UseAppStyling = false;
            this.lblPleaseWait.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblPleaseWait.Value = "<p style=\"text-align:Center;\"><span style=\"font-style:italic; font-size:7pt;\">Please" +
    " Wait...</span></p>";
            // 
            // lblLoading
            // 
            this.lblLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.FontData.Name = "Arial";
            appearance17.TextVAlignAsString = "Bottom";
            this.lblLoading.Appearance = appearance17;
            this.lblLoading.Location = new System.Drawing.Point(8, 24);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Padding = new System.Drawing.Size(15, 0);
            this.lblLoading.Size = new System.Drawing.Size(192, 32);
            this.lblLoading.StyleSetName = "DialogPanel";
            this.lblLoading.TabIndex = 115;
            this.lblLoading.TabStop = true;
            this.lblLoading.UseAppStyling = false;
            this.lblLoading.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblLoading.Value = "<p style=\"text-align:Center;\"><span style=\"font-family:Arial; font-size:10pt;\">Co" +
    "ntacting Livestock Information...<br/></span></p>";
            // 
            // picLoading
            // 
            this.picLoading.Location = new System.Drawing.Point(76, 80);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 114;
            this.picLoading.TabStop = false;
            // 
            // ReviewContainer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblNoReviews);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.pnlConfirmation);
            this.Controls.Add(this.lblConfirmations);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this._ReviewContainer_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReviewContainer_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReviewContainer_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ReviewContainer_Toolbars_Dock_Area_Top);
            this.Name = "ReviewContainer";
            this.Size = new System.Drawing.Size(300, 600);
            this.pnlConfirmation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.pnlLoading.ClientArea.ResumeLayout(false);
            this.pnlLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Scrolling host for every receipt, review, sign-in and error control; its child count
        /// after a load decides whether lblNoReviews shows.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlConfirmation;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmations;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
        /// <summary>
        /// Runs DoWork off the UI thread; because RefreshReviews checks IsBusy, a refresh requested
        /// during a load is dropped rather than queued.
        /// </summary>
        private System.ComponentModel.BackgroundWorker reviewWorker;
        /// <summary>
        /// Supplies pnlConfirmation's context menu, whose Refresh entry reaches
        /// ToolbarsManager_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewContainer_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewContainer_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewContainer_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewContainer_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Shown only when a successful load adds no receipts and no reviews; the error and sign-in
        /// paths always add a control, so it stays hidden there.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblNoReviews;
        /// <summary>
        /// Made visible in DoWork and hidden at the start of RunWorkerCompleted, whichever branch
        /// follows.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlLoading;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPleaseWait;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLoading;
        /// <summary>
        /// Its image is assigned in LoadMovementReviews, not in the designer setup, so it is blank
        /// until that method runs.
        /// </summary>
        private System.Windows.Forms.PictureBox picLoading;

        #endregion
    }
}
