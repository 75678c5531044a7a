// Stand-in for Infragistics.Win.UltraWinSchedule.UltraCalendarCombo: a date picker whose Value may be
// DBNull (shown blank, or as NullDateLabel); Delete clears it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public enum CalendarComboAction { DropDown, CloseUp, SelectToday, Clear, NextDay, PreviousDay }

    /// <summary>A button under the drop-down calendar ("today", "Clear").</summary>
    public class DateButton
    {
        public string Key { get; set; }
        public bool ApplyConstraints { get; set; } = true;
    }

    public class DateButtonsCollection : List<DateButton>
    {
        public new DateButton Add(DateButton button) { base.Add(button); return button; }
        public void AddRange(DateButton[] buttons) { base.AddRange(buttons); }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>The range of dates the calendar offers.</summary>
    public class UltraCalendarInfo
    {
        internal Action Changed;
        private DateTime min = new DateTime(1753, 1, 1), max = new DateTime(9998, 12, 31);
        public DateTime MinDate { get { return min; } set { min = value; Changed?.Invoke(); } }
        public DateTime MaxDate { get { return max; } set { max = value; Changed?.Invoke(); } }
    }

    public class BeforeCalendarComboPerformActionEventArgs : CancelEventArgs
    {
        public BeforeCalendarComboPerformActionEventArgs(CalendarComboAction action) { Action = action; }
        public CalendarComboAction Action { get; }
    }

    public delegate void BeforeCalendarComboPerformActionEventHandler(object sender, BeforeCalendarComboPerformActionEventArgs e);

    public class DateValidationErrorEventArgs : EventArgs
    {
        public DateValidationErrorEventArgs(object errorValue) { ErrorValue = errorValue; }
        public object ErrorValue { get; }
        /// <summary>Set by a handler to a date that takes the place of the invalid entry.</summary>
        public object NewValue { get; set; }
    }

    public delegate void DateValidationErrorEventHandler(object sender, DateValidationErrorEventArgs e);

    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        private bool isNull;
        private string nullDateLabel = string.Empty;

        public UltraCalendarCombo()
        {
            Format = DateTimePickerFormat.Short;
            CalendarInfo.Changed = () => { MinDate = CalendarInfo.MinDate; MaxDate = CalendarInfo.MaxDate; };
        }

        public UltraCalendarInfo CalendarInfo { get; } = new UltraCalendarInfo();
        public DateButtonsCollection DateButtons { get; } = new DateButtonsCollection();
        public bool AllowNull { get; set; } = true;
        public int NonAutoSizeHeight { get; set; }
        public new bool AutoSize { get; set; }

        public string NullDateLabel
        {
            get { return nullDateLabel; }
            set { nullDateLabel = value ?? string.Empty; if (isNull) ShowNull(); }
        }

        public event BeforeCalendarComboPerformActionEventHandler BeforePerformAction;
        public event DateValidationErrorEventHandler ValidationError;

        /// <summary>The date chosen, or DBNull when none is.</summary>
        [Browsable(false)]
        public new object Value
        {
            get { return isNull ? (object)DBNull.Value : base.Value.Date; }
            set
            {
                if (value == null || value is DBNull)
                {
                    if (isNull) return;
                    isNull = true;
                    ShowNull();
                    OnValueChanged(EventArgs.Empty);
                    return;
                }
                var date = Convert.ToDateTime(value);
                if (date < MinDate) date = MinDate;
                if (date > MaxDate) date = MaxDate;
                bool wasNull = isNull;
                ShowDate();
                if (base.Value != date) base.Value = date;
                else if (wasNull) OnValueChanged(EventArgs.Empty);
            }
        }

        private void ShowNull()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = nullDateLabel.Length == 0 ? " " : "'" + nullDateLabel.Replace("'", "''") + "'";
        }

        private void ShowDate()
        {
            isNull = false;
            Format = DateTimePickerFormat.Short;
        }

        private bool PerformAction(CalendarComboAction action)
        {
            var args = new BeforeCalendarComboPerformActionEventArgs(action);
            BeforePerformAction?.Invoke(this, args);
            return !args.Cancel;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (isNull && Format != DateTimePickerFormat.Custom) isNull = false;
            base.OnValueChanged(eventargs);
        }

        /// <summary>Delete clears the date; typing into a blank date starts from today.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && AllowNull && !isNull)
            {
                if (PerformAction(CalendarComboAction.Clear)) Value = DBNull.Value;
                e.Handled = true;
                return;
            }
            if (isNull && ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                ShowDate();
                OnValueChanged(EventArgs.Empty);
            }
            base.OnKeyDown(e);
        }

        protected override void OnDropDown(EventArgs eventargs)
        {
            if (isNull) Format = DateTimePickerFormat.Short;
            base.OnDropDown(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (isNull) ShowNull();
            base.OnCloseUp(eventargs);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
