using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data.Binding;

namespace ValraLin.Controls.Labels
{
    /// <summary>
    /// 	This is a user control that allows the user to build a label dynamically based
    ///     on the number of items in a binding list
    /// </summary>
    public partial class BindingListCounter : UserControl
    {
        private ICyvirenBindingList list;
        private string text;
        private bool topLine;
        private bool bottomLine;
        
        /// <summary>
        /// This constructor is responsible for setting UI, using methods in the Designer code
        /// </summary>
        public BindingListCounter()
        {			
            // The designer already shows "0 Animals" with only the top line visible; the defaults
            // below match that state.
            this.InitializeComponent();

            this.text = "Animals";
            this.list = null;
            this.topLine = true;
            this.bottomLine = false;
        }

        /// <summary>
        /// Gets/sets the binding list to listen to
        /// </summary>
        [DefaultValue(null)]
        public ICyvirenBindingList List
        {
            get { return this.list; }
            set
            {
                this.list = value;

                if (this.list != null)
                {
                    // Shown as count, space, noun: three items with Text "Animals" read "3
                    // Animals". A null list shows 0.
                    this.lblTitle.Text = this.list.CountAll() + " " + this.text;
                    // The handler keeps the title in step with later list changes until Dispose
                    // detaches it.
                    this.list.ListChanged += this.list_ListChanged;
                }
                else
                {
                    this.lblTitle.Text = "0 " + this.text;
                }
            }
        }

        /// <summary>
        /// Gets/sets the item list for the counter.
        /// </summary>
        [DefaultValue("Animals")]
        [Browsable(true)] // BrowsableAttribute.Yes
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Overridden so the noun is edited in the designer and serialized; the getter returns
            // the noun alone, not the label's full text.
            get { return this.text; }
            set
            {
                this.text = value;

                if (this.list != null)
                {
                    this.lblTitle.Text = this.list.CountAll() + " " + this.text;
                }
                else
                {
                    this.lblTitle.Text = "0 " + this.text;
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the label displays the top graphical line
        /// </summary>
        [DefaultValue(true)]
        public bool TopLine
        {
            get { return this.topLine; }
            set 
            {
                this.topLine = value;
                this.lblTop.Visible = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether the label displays the bottom graphical line
        /// </summary>
        [DefaultValue(false)]
        public bool BottomLine
        {
            get { return this.bottomLine; }
            set
            {
                this.bottomLine = value;
                this.lblBottom.Visible = value;
            }
        }

        /// <summary>
        /// This sets the text of the label triggered by a binding list changed event
        /// </summary>
        /// <param name="sender">The object that fired the event (not used)</param>
        /// <param name="e">The event arguments</param>
        private void list_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Recounts on every ListChanged notification, whatever its kind.
            this.lblTitle.Text = this.list.CountAll() + " " + this.text;
        }

        /// <summary>
        /// Disposes of resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();

                if (this.list != null)
                {
                    // Detaching stops the list from holding this control through its handler after
                    // disposal.
                    this.list.ListChanged -= this.list_ListChanged;
                }
            }

            base.Dispose(disposing);
        }

    }
}
