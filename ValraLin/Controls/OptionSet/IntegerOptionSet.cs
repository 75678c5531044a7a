/*
 * Wraps an Infragistics option set so its selection reads as an Int32, hiding the base Value and
 * IsEmpty with integer-typed versions. Each LoadOptions overload fills the items from
 * integer/label pairs in input order.
 */
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using System;
using System.Collections.Generic;

namespace ValraLin.Controls.OptionSet
{
    public class IntegerOptionSet : UltraOptionSet
    {
        public IntegerOptionSet()
        {
            this.DrawFilter = new NoFocusRect();
        }

        public new Boolean IsEmpty
        {
            // True only for a null base value; a value that fails to parse still counts as
            // non-empty even though Value then returns -1.
            get { return (base.Value == null); }
        }

        public new Int32 Value
        {
            get
            {
                Int32 retValue;

                // Both a null selection and non-integer text (for example "abc") yield -1, so an
                // option whose data value is -1 cannot be told apart from these cases.
                if (base.Value == null)
                    return -1;
                else if (Int32.TryParse(base.Value.ToString(), out retValue) == false)
                    return -1;

                return retValue;
            }

            set
            {
                base.Value = value;
            }
        }

        public void LoadOptions(DisplayPairList<Int32> options)
        {
            // Clearing first makes each load replace the items instead of appending to them.
            this.Items.Clear();
            foreach (DisplayPair<Int32> p in options)
            {
                this.Items.Add(p.DataValue, p.DisplayValue);
            }
        }

        public void LoadOptions(List<Tuple<Int32, String>> options)
        {
            this.Items.Clear();
            foreach (Tuple<Int32, String> p in options)
            {
                this.Items.Add(p.Item1, p.Item2);
            }
        }

        public void LoadOptions(Tuple<Int32, String>[] options)
        {
            this.Items.Clear();
            foreach (Tuple<Int32, String> p in options)
            {
                this.Items.Add(p.Item1, p.Item2);
            }
        }
    }
}
