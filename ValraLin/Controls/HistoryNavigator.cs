/*
 * Wraps a FormNavigator history in a two-button back/forward control. Callers change the history
 * through the public members, and each change redraws the button images. DoBack and DoNext run
 * when a button is clicked or a mouse X button is released; each pushes the current item onto the
 * opposite stack, raises NavigationClick with the target item, then makes that item current. While
 * a step runs, ignoreExternal makes the public history changes and the CurrentNavigation setter do
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Forms;

namespace ValraLin.Controls
{
	public class HistoryNavigator : UserControl
	{
		#region Constructors and destructor

		public HistoryNavigator()
		{
			InitializeComponent();
			navigator = new FormNavigator();
			ignoreExternal = false;
			if (components == null)
			{
				components = new Container();
			}
			imgBackDisabled = ValraLin.Images.Size32x32.Disabled.Previous;
			imgBackNormal = ValraLin.Images.Size32x32.Normal.Previous;
			imgBackHot = ValraLin.Images.Size32x32.Hot.Previous;
			imgNextDisabled = ValraLin.Images.Size32x32.Disabled.Next;
			imgNextNormal = ValraLin.Images.Size32x32.Normal.Next;
			imgNextHot = ValraLin.Images.Size32x32.Hot.Next;
			// Both images of each button start disabled, and they only change when RedrawImages
			// runs after a history change.
			btnBack.Appearance.Image = imgBackDisabled;
			btnBack.HotTrackAppearance.Image = imgBackDisabled;
			btnNext.Appearance.Image = imgNextDisabled;
			btnNext.HotTrackAppearance.Image = imgNextDisabled;

			// The filter sees messages from this application's message loop, not just this
			// control, so an X button release over any window here moves the history.
			Application.AddMessageFilter(new XButtonMessageFilter(this));
		}

		#endregion

		#region Events

		public event FormNavigatorEventHandler NavigationClick;

		#endregion

		#region Properties

		public FormNavigationItem Back { get { return navigator.Back; } }

		public FormNavigationItem Next { get { return navigator.Next; } }

		public int BackCount { get { return navigator.BackCount; } }

		public int ForwardCount { get { return navigator.ForwardCount; } }

		public FormNavigationItem CurrentNavigation
		{
			get { return navigator.CurrentNavigation; }
			// During DoBack/DoNext this returns without acting, so a NavigationClick handler that
			// sets CurrentNavigation can't overwrite the step in progress.
			set { if (ignoreExternal) return; navigator.CurrentNavigation = value; RedrawImages(); }
		}

		#endregion

		#region Methods

		public void ClearForwardStack()
		{
			if (ignoreExternal) return;
			navigator.ClearForwardStack();
			RedrawImages();
		}

		public void AddBackward(FormNavigationItem nav)
		{
			if (ignoreExternal) return;
			navigator.AddBackward(nav);
			RedrawImages();
		}

		public void AddForward(FormNavigationItem nav)
		{
			if (ignoreExternal) return;
			navigator.AddForward(nav);
			RedrawImages();
		}

		public void DoBack()
		{
			// With BackCount 0 nothing happens and no event is raised.
			if (navigator.BackCount < 1) return;
			ignoreExternal = true;
			try
			{
				// The current item is pushed forward before Back is read, so a later DoNext can
				// return to the item being left.
				navigator.AddForward(navigator.CurrentNavigation);
				FormNavigationItem nav = navigator.Back;
                // Handlers run before nav becomes current, so during the event CurrentNavigation
                // still gives the item being left.
                NavigationClick?.Invoke(this, nav);
                navigator.CurrentNavigation = nav;
				RedrawImages();
			}
			finally
			{
				// The finally block clears the flag even if a handler throws, so external calls
				// are not blocked for good.
				ignoreExternal = false;
			}
		}

		public void DoNext()
		{
			if (navigator.ForwardCount < 1) return;
			ignoreExternal = true;
			try
			{
				navigator.AddBackward(navigator.CurrentNavigation);
				FormNavigationItem nav = navigator.Next;
                NavigationClick?.Invoke(this, nav);
                navigator.CurrentNavigation = nav;
				RedrawImages();
			}
			finally
			{
				ignoreExternal = false;
			}
		}

		private void RedrawImages()
		{
			// A button shows its normal and hot images only while its stack has items. For
			// example, with BackCount 0 both back images are the disabled one, so hovering shows
			// no highlight.
			btnBack.Appearance.Image = navigator.BackCount > 0 ? imgBackNormal : imgBackDisabled;
			btnBack.HotTrackAppearance.Image = navigator.BackCount > 0 ? imgBackHot : imgBackDisabled;
			btnNext.Appearance.Image = navigator.ForwardCount > 0 ? imgNextNormal : imgNextDisabled;
			btnNext.HotTrackAppearance.Image = navigator.ForwardCount > 0 ? imgNextHot : imgNextDisabled;
		}

		#endregion

		#region Control event handlers

		private void btnBack_Click(object sender, EventArgs e)
		{
			DoBack();
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			DoNext();
		}

		#endregion

		#region Component designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
			  imgBackDisabled?.Dispose();
				imgBackNormal?.Dispose();
				imgBackHot?.Dispose();
				imgNextDisabled?.Dispose();
				imgNextNormal?.Dispose();
				imgNextHot?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.btnBack = new Infragistics.Win.Misc.UltraButton();
      this.btnNext = new Infragistics.Win.Misc.UltraButton();
      this.SuspendLayout();
      // 
      // btnBack
      // 
      this.btnBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.btnBack.ImageSize = new System.Drawing.Size(32, 32);
      this.btnBack.Location = new System.Drawing.Point(0, 0);
      this.btnBack.Name = "btnBack";
      this.btnBack.ShowFocusRect = false;
      this.btnBack.ShowOutline = false;
      this.btnBack.Size = new System.Drawing.Size(38, 38);
      this.btnBack.TabIndex = 0;
      this.btnBack.UseAppStyling = false;
      this.btnBack.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.btnBack.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
      // 
      // btnNext
      // 
      this.btnNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.btnNext.ImageSize = new System.Drawing.Size(32, 32);
      this.btnNext.Location = new System.Drawing.Point(40, 0);
      this.btnNext.Name = "btnNext";
      this.btnNext.ShowFocusRect = false;
      this.btnNext.ShowOutline = false;
      this.btnNext.Size = new System.Drawing.Size(38, 38);
      this.btnNext.TabIndex = 1;
      this.btnNext.UseAppStyling = false;
      this.btnNext.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.btnNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // HistoryNavigator
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.btnNext);
      this.Controls.Add(this.btnBack);
      this.Name = "HistoryNavigator";
      this.Size = new System.Drawing.Size(78, 38);
      this.ResumeLayout(false);
        }

		#endregion

		#region Nested class: XButtonMessageFilter

		private class XButtonMessageFilter : IMessageFilter, IDisposable
		{
			private const int WM_XBUTTONUP = 0x020C;	// From winuser.h
			private const int MK_XBUTTON1 = 0x10000;	// From winuser.h
			private const int MK_XBUTTON2 = 0x20000;	// From winuser.h
			private HistoryNavigator navigator;

			public XButtonMessageFilter(HistoryNavigator nav)
			{
				navigator = nav;
			}

			public bool PreFilterMessage(ref Message msg)
			{
				if (msg.Msg != WM_XBUTTONUP) return false;
				// The whole WParam is compared, so a release matches only when it equals 0x10000
				// or 0x20000 exactly. With any other bit set, neither case runs.
				switch (msg.WParam.ToInt32())
				{
					case MK_XBUTTON1:
						navigator.DoBack();
						break;
					case MK_XBUTTON2:
						navigator.DoNext();
						break;
				}
				// Returning false in every case lets the message still reach its target window.
				return false;
			}

			public void Dispose()
			{
				navigator = null;
			}
		}

		#endregion

		#region Data members

		private readonly FormNavigator navigator;
		private readonly Bitmap imgBackDisabled;
		private readonly Bitmap imgBackNormal;
		private readonly Bitmap imgBackHot;
		private readonly Bitmap imgNextDisabled;
		private readonly Bitmap imgNextNormal;
		private readonly Bitmap imgNextHot;
		/// <summary>
		/// Set only while DoBack or DoNext runs.
		/// </summary>
		private bool ignoreExternal;
		private System.ComponentModel.IContainer components;
		private UltraButton btnBack;
		private UltraButton btnNext;

		#endregion
  }
}
