using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Controls.Labels {

    /// <summary>
    /// Custom Label control to be used for displaying Data/Info for user only - not intertactive
    /// </summary>
    public class DataDisplayLabel : Infragistics.Win.Misc.UltraLabel {
    
        public enum AlignmentEnum {
            Left,
            Right,
            Centre
        }

        private AlignmentEnum alignment;

        #region Custom Properties

        /// <summary>
        /// Default is [false]
        /// </summary>
        [DefaultValue(false)]
        public new bool UseMnemonic {
            get { return base.UseMnemonic; }
            set { base.UseMnemonic = value; }
        }

        /// <summary>
        /// Default is [false]
        /// </summary>
        [DefaultValue(false)]
        public new bool WrapText {
            get { return base.WrapText; }
            set { base.WrapText = value; }
        }

        /// <summary>
        /// Default is [AlignmentEnum.Left]
        /// </summary>
        [DefaultValue(typeof(AlignmentEnum), "Left")]
        public AlignmentEnum Alignment {
            get { return alignment; }
            set { 
                alignment = value;
                // Any value outside the enum falls to the default branch and gets the left-aligned
                // style.
                switch (alignment) {
                    case AlignmentEnum.Left:
                    default:
                        base.StyleSetName = "DataDisplayLabel";
                        break;
                    case AlignmentEnum.Right:
                        base.StyleSetName = "DataDisplayLabelRight";
                        break;
                    case AlignmentEnum.Centre:
                        base.StyleSetName = "DataDisplayLabelCentre";
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the inherited style set from the designer and code so alignment is chosen only
        /// through Alignment, which owns the three style names.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new string StyleSetName {
            get { return string.Empty; }
        }

        #endregion

        #region Standard Events

        public DataDisplayLabel() {

            UseMnemonic = false;
            WrapText = false;

            // The base style set is applied directly because the StyleSetName shadow below has no
            // setter and always reads empty; the Alignment setter switches it afterwards.
            base.StyleSetName = "DataDisplayLabel";
        }

        protected override void OnDoubleClick(System.EventArgs e) {
            base.OnDoubleClick(e);
            
            // Clipboard.SetText throws on a null or empty string, so the text is copied only when
            // the label has some.
            if (!string.IsNullOrEmpty(Text)) {
                Clipboard.SetText(Text);
            }
        }

        #endregion

    }
}
