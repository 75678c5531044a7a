/*
 * A base Windows Forms window that host code can query for optional features and that reports back
 * to the host through events. Each Allow property returns false and each matching action method
 * does nothing, so a derived form enables a feature by overriding both. Navigate,
 * OnNotificationChange, CallOptions and StatusMessage raise their events with this form as the
 * sender. Dispose releases the designer components, then calls OnDispose, then runs the base
 * disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Filter;
using ValraLin.Data.EventHandlers;

namespace ValraLin.Forms
{
    /// <summary>
    /// Summary description for SubForm.
    /// </summary>
    public class SubForm : Form
    {
        #region Constructor
        public SubForm()
        {
            InitializeComponent();
            CancelClose = false;
        }
        #endregion

        #region Events
        public event FormNavigatorEventHandler NavigatorCall;
        public event StatusBarChangeEventHandler StatusChange;
        public event EventHandler ShowOptions;
        public event EventHandler NotificationChange;
        #endregion

        #region Properties
        public int FormIndex { get; set; }
        public bool CancelClose { get; set; }
        #region Allow Print Properties
        public virtual bool AllowPrint
        {
            get { return false; }
        }
        public virtual bool AllowSelectAll
        {
            get { return false; }
        }
        public virtual bool AllowExcelExport
        {
            get { return false; }
        }
        public virtual bool AllowPdfExport
        {
            get { return false; }
        }
        public virtual bool AllowChangeLayout
        {
            get { return false; }
        }
        public virtual bool AllowLayoutSelector
        {
            get { return false; }
        }
        public virtual bool AllowColumnStatistics
        {
            get { return false; }
        }
        #endregion
        #endregion

        #region Virtual Functions
        public virtual void Print()
        {
            return;
        }
        public virtual void ExcelExport()
        {
            return;
        }
        public virtual void PdfExport()
        {
            return;
        }
        public virtual void SelectAll()
        {
            return;
        }
        public virtual void ChangeLayout()
        {
            return;
        }
        public virtual void LayoutSelector()
        {
            return;
        }
        public virtual void ColumnStatistics()
        {
            return;
        }
        /// <summary>
        /// Help returns false unless a derived form overrides it.
        /// </summary>
        public virtual bool Help()
        {
            return false;
        }
        /// <summary>
        /// Returns null, not an empty list, unless overridden, so callers must handle null.
        /// </summary>
        public virtual List<FilterCollection> GetFilters()
        {
            return null;
        }
        public virtual void SetFilters(List<FilterCollection> filters)
        {
            return;
        }
        #region Form Navigation
        public virtual void Navigate(FormNavigationItem item)
        {
            // Copying the delegate to a local means a handler that unsubscribes between the null
            // check and the call cannot cause a null invocation.
            FormNavigatorEventHandler se = NavigatorCall;
            // With no subscribers, navigation silently does nothing.
            if(se != null)
            {
                se(this, item);
            }
        }
        #endregion
        #region Status Change
        public virtual void OnNotificationChange()
        {
            EventHandler nc = NotificationChange;
            if(nc != null)
                nc(this, EventArgs.Empty);
        }
        #endregion
        #region Disposal
        protected virtual void OnDispose(bool disposing)
        {
            return;
        }
        #endregion
        #endregion

        #region Raise Events

        protected void CallOptions()
        {
            EventHandler sc = ShowOptions;
            if(sc != null)
            {
                sc(this, EventArgs.Empty);
            }
        }

        protected void StatusMessage(string message)
        {
            StatusBarChangeEventHandler sw = StatusChange;
            if(sw != null)
            {
                // A new StatusBarChangeEventArgs is built only when someone is subscribed, and it
                // carries the message unchanged.
                sw(this, new StatusBarChangeEventArgs(message));
            }
        }

        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // OnDispose runs whether disposing is true or false, so overrides should check the
            // flag before touching managed objects. It runs after the components are released and
            // before the base form disposes.
            OnDispose(disposing);
            base.Dispose( disposing );
        }

        /// <summary>
        /// Sets font-based autoscaling with 6 by 13 base dimensions and a 284 by 262 client area.
        /// Passing false to ResumeLayout skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SubForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "SubForm";
            this.Text = "SubForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
