using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValraLin.Data.Binding
{
    /// <summary>
    /// Reads the filter strings that the filter boxes build, such as Name='*ab*', Name!='',
    /// Weight&gt;=1.5 AND Weight&lt;=3, Status=2, Flag=True or Status^=(1,2), and tests each item's
    /// properties against them. Every condition joined by AND must hold; a key that is not a
    /// property of the item is not tested. Text matches ignore case, and * or % stand for any run of
    /// characters.
    /// </summary>
    public class DefaultEngine<T> : IEngine<T>
    {
        private static readonly Regex conditionRegex = new Regex(@"^\s*\[?(?<Key>[^=!<>^\[\]]+?)\]?\s*(?<Op>\^=|!=|>=|<=|=|>|<)\s*(?<Value>.*?)\s*$", RegexOptions.Singleline);

        private string filterString = string.Empty;
        private List<Condition> conditions = new List<Condition>();

        public DefaultEngine()
        {
        }

        public DefaultEngine(string filterString)
        {
            this.FilterString = filterString;
        }

        public string FilterString
        {
            get { return filterString; }
            set
            {
                filterString = value ?? string.Empty;
                conditions = Parse(filterString);
            }
        }

        public bool Evaluate(T item)
        {
            return conditions.All(condition => condition.Evaluate(item));
        }

        /// <summary>
        /// Splits on AND outside quotes; a part that is not a condition throws, as a bad sort does.
        /// </summary>
        private static List<Condition> Parse(string filter)
        {
            var parts = new List<string>();
            int start = 0;
            bool quoted = false;
            for (int i = 0; i < filter.Length; i++)
            {
                if (filter[i] == '\'')
                    quoted = !quoted;
                else if (!quoted && string.Compare(filter, i, " AND ", 0, 5, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    parts.Add(filter.Substring(start, i - start));
                    start = i + 5;
                    i += 4;
                }
            }
            parts.Add(filter.Substring(start));

            var list = new List<Condition>();
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            foreach (string part in parts.Where(p => p.Trim().Length > 0))
            {
                Match m = conditionRegex.Match(part);
                if (!m.Success)
                    throw new ArgumentException("Invalid filter expression: " + part);
                list.Add(new Condition(properties.Find(m.Groups["Key"].Value.Trim(), true), m.Groups["Op"].Value, m.Groups["Value"].Value));
            }
            return list;
        }

        private class Condition
        {
            private readonly PropertyDescriptor property;
            private readonly int comparison;
            private readonly bool orEqual;
            private readonly string text;
            private readonly bool quoted;
            private readonly Regex pattern;
            private readonly string[] listValues;

            public Condition(PropertyDescriptor property, string op, string value)
            {
                this.property = property;
                switch (op)
                {
                    case "^=": comparison = Comparisons.INLIST; break;
                    case "!=": comparison = Comparisons.NOTEQUAL; break;
                    case ">=": comparison = Comparisons.MORETHAN; orEqual = true; break;
                    case "<=": comparison = Comparisons.LESSTHAN; orEqual = true; break;
                    case ">": comparison = Comparisons.MORETHAN; break;
                    case "<": comparison = Comparisons.LESSTHAN; break;
                    default: comparison = Comparisons.EQUALS; break;
                }

                if (comparison == Comparisons.INLIST)
                {
                    listValues = value.Trim('(', ')').Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToArray();
                }
                else if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                {
                    quoted = true;
                    text = value.Substring(1, value.Length - 2).Replace("''", "'");
                    if (text.IndexOfAny(new[] { '*', '%' }) >= 0)
                        pattern = new Regex(RegexTools.WildcardToRegex(text.Replace('%', '*')), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                    text = value;
                }
            }

            public bool Evaluate(T item)
            {
                if (property == null)
                    return true;

                object value = property.GetValue(item);

                if (comparison == Comparisons.INLIST)
                    return listValues.Contains(Convert.ToString(value is Enum ? Convert.ToInt32(value) : value, CultureInfo.InvariantCulture));

                int result;
                if (quoted)
                {
                    string display = value is DateTime date ? date.ToShortDateString() : Convert.ToString(value) ?? string.Empty;
                    if (pattern != null && (comparison == Comparisons.EQUALS || comparison == Comparisons.NOTEQUAL))
                        return pattern.IsMatch(display) == (comparison == Comparisons.EQUALS);
                    result = string.Compare(display, text, StringComparison.CurrentCultureIgnoreCase);
                }
                else
                {
                    result = CompareValue(value);
                }

                switch (comparison)
                {
                    case Comparisons.NOTEQUAL: return result != 0;
                    case Comparisons.MORETHAN: return result > 0 || (orEqual && result == 0);
                    case Comparisons.LESSTHAN: return result < 0 || (orEqual && result == 0);
                    default: return result == 0;
                }
            }

            /// <summary>
            /// The filter text is read as the property's own type, in the current culture as the
            /// boxes write it; text that does not convert is compared as text.
            /// </summary>
            private int CompareValue(object value)
            {
                if (value == null)
                    return text.Length == 0 ? 0 : -1;

                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                try
                {
                    object filterValue = type.IsEnum ? Enum.Parse(type, text, true) : Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
                    if (value is IComparable comparable)
                        return comparable.CompareTo(filterValue);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                {
                }
                return string.Compare(Convert.ToString(value), text, StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }
}
