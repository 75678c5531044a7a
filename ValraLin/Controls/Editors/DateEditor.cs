using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using CalendarCombo = Infragistics.Win.UltraWinSchedule.CalendarCombo;

using static ValraLin.Data.Dates.DateTool;
using ValraLin.Data;

namespace ValraLin.Controls.Editors {

    /// <summary>
    /// Infragistics Date Editor control
    /// <para>Handles the DBNull and validates input</para>
    /// </summary>
    public class DateEditor : UltraCalendarCombo {

        /// <summary>
        /// Constructor - overrides initial setting for the control<para/>
        /// Sets EmptyUse to null and initializes the Original and EmptyValue dates to the same as required when using null dates for the Clipper databases
        /// </summary>
        public DateEditor () {

            EmptyUse = null;
            // Original and EmptyValue begin equal, so an untouched control reports the blank date
            // through both.
            Original = EmptyValue = Constants.BLANK_DATE;

            Enter += DateCombo_Enter;
            ValidationError += DateCombo_ValidationError;
            BeforePerformAction += DateCombo_BeforePerformAction;
        }

        /// <summary>
        /// Is the value empty -- i.e. pickered value is '__/__/____'
        /// </summary>
        public bool Empty { get { return base.Value == DBNull.Value; } }

        /// <summary>
        /// Gets the Date as a string in form dd/mm/yyyy
        /// </summary>
        public string ShortDate { get { return Value.ToShortDateString (); } }

        /// <summary>
        /// Value contained in the control as a DateTime - substitutes empty dates as EmptyUse or EmptyValue<para />
        /// Setting the value to EmptyValue stores DBNull in the control
        /// </summary>
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public DateTime Value {
            // A DBNull base value is reported as EmptyUse's date when EmptyUse is set, and as
            // EmptyValue otherwise; callers never see DBNull through this property.
            get {
                if (base.Value == DBNull.Value) {
                    if (EmptyUse != null) {
                        return EmptyUse.Value;
                    }
                    return EmptyValue;
                }
                return (DateTime)base.Value;
            }
            set {
                // Assigning EmptyValue stores DBNull, so reading it back gives EmptyValue again,
                // or EmptyUse's date if EmptyUse is set.
                if (value == EmptyValue) {          //convert the outcast value into DBNull
                    base.Value = DBNull.Value;
                } else {
                    base.Value = value;
                }
            }
        }

        /// <summary>
        /// Original DateTime before the control's value has changed.<para/>
        /// You will probably not need to use this control - it is available briefly as the Enter event fires, so if you need to access the original value during this event, it is accessible via this property\ <para />
        /// Normal behaviour will set this and return it as EmptyValue <para/>
        /// <para>Setter provided for consistency and fine grained control</para>
        /// </summary>
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public DateTime Original { get; set; }

        /// <summary>
        /// Initial <b>m</b>ust be set to null if you wish the control to follow rules to return the empty value (see EmptyValue)
        /// </summary>
        [DefaultValue (null)]
        public DateEditor EmptyUse { get; set; }

        /// <summary>
        /// Empty Value to use -- initialized at Constants.BLANK_DATE by the constructor
        /// </summary>
        [DefaultDateTimeAttribute ("1900-1-1")]
        public DateTime EmptyValue { get; set; }

        /// <summary>
        /// Method to quickly clear the date
        /// </summary>
        public void Clear () {
            base.Value = DBNull.Value;
        }

        private void DateCombo_BeforePerformAction (object sender, BeforeCalendarComboPerformActionEventArgs e) {
            // Cancels the Today action, so the only ways to set a date are picking or typing one.
            if (e.Action == CalendarCombo.CalendarComboAction.SelectToday) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets Original = Value to be the same
        /// </summary>
        public void DateCombo_Enter (object sender, EventArgs e) {

            // Captures the value as focus arrives so the value from before the edit can be
            // compared later.
            Original = Value;
        }

        /// <summary>
        /// Deals with invalid dates -- if the user has entered date in format ddmmyy or ddmmyyyy and this is a valid date within the Min and Max Date Range then it is accepted (and converted to dd/mm/yyyy - producing a System.DateTime)<br />
        /// Otherwise the date rejected and a pop up is sent to the user
        /// </summary>
        public void DateCombo_ValidationError (object sender, DateValidationErrorEventArgs e) {
            //Handle condition where day/month/year are entered together
            if (Regex.IsMatch (e.ErrorValue.ToString (), "^[0-9]{6}$") || Regex.IsMatch (e.ErrorValue.ToString (), "^[0-9]{8}$")) {

                // Slashes go in at positions 4 and then 2, working from the right so the first
                // insert does not shift the second position; 010224 becomes 01/02/24 and 01022024
                // becomes 01/02/2024. Parsing uses the current culture's date order.
                if (DateTime.TryParse (e.ErrorValue.ToString ().Insert (4, "/").Insert (2, "/"), out DateTime d) &&
                    (d >= CalendarInfo.MinDate && d <= CalendarInfo.MaxDate)) {

                    // Supplying NewValue accepts the converted date and skips the error prompt
                    // below.
                    e.NewValue = d;
                    return;
                }
            }

            // invalid value
            Console.Beep ();
            // Reached by any other input, or by a digit run that fails to parse or falls outside
            // the calendar's range.
            CyvirenMessageDialog.Show ("Date", "You have entered an invalid date, please re-enter it correctly", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }


    }
}
