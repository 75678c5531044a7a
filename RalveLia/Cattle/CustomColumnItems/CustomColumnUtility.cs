/*
 * Keeps five fixed custom grid columns in step with the captions and number formats stored in
 * Settings.Cattle.CustomColumn. FormatGrid pushes the stored names, the date column's text filter
 * and the numeric formats onto a band. AfterGridSetup and AfterColumnSetup copy captions the user
 * edited back into settings and save them. GetColumnHeader reads one stored name by key, and
 * EditColumnApperance opens a dialog that suits the column's type.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Grid.DataFilters;
using RalveLia.Data;
using Infragistics.Shared;

namespace RalveLia.Cattle.CustomColumnItems
{
    public static class CustomColumnUtility
    {
        /// <summary>
        /// Keys are unprefixed; AfterGridSetup and AfterColumnSetup match columns by these exact
        /// keys.
        /// </summary>
        public static readonly string[] ColumnKeys = new[] { "CustomText1", "CustomText2", "CustomDate1", "CustomNumber1", "CustomNumber2" };

        /// <summary>
        /// columnPrefix is put in front of every key, so the prefix "Animal" looks up
        /// "AnimalCustomText1". Each prefixed column must already exist in the band, because the
        /// indexer is used with no check.
        /// </summary>
        public static void FormatGrid(UltraGridBand band, string columnPrefix="")
        {
            var settings = Settings.Cattle.CustomColumn;
            band.Columns[columnPrefix+"CustomText1"].Header.Caption = settings.CustomText1Name;
            band.Columns[columnPrefix + "CustomText2"].Header.Caption = settings.CustomText2Name;
            band.Columns[columnPrefix + "CustomDate1"].Header.Caption = settings.CustomDate1Name;
            band.Columns[columnPrefix + "CustomNumber1"].Header.Caption = settings.CustomNumber1Name;
            band.Columns[columnPrefix + "CustomNumber2"].Header.Caption = settings.CustomNumber2Name;

            // The date column gets a plain text editor rather than a date editor, and
            // DateEditorDataFilter converts its text.
            var te = new UltraTextEditor();
            band.Columns[columnPrefix + "CustomDate1"].EditorComponent = te;
            band.Columns[columnPrefix + "CustomDate1"].Editor.DataFilter = new DateEditorDataFilter();
            // The format is "F" plus the stored number of decimal places. With 2 places, 3.14159
            // is shown as "3.14".
            band.Columns[columnPrefix + "CustomNumber1"].Format = string.Format("F{0}", settings.CustomNumber1DecimalPlaces);
            band.Columns[columnPrefix + "CustomNumber2"].Format = string.Format("F{0}", settings.CustomNumber2DecimalPlaces);
            band.Columns[columnPrefix + "CustomNumber1"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + "CustomNumber2"].CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// Saves only when at least one caption differs from its stored name. It then writes all
        /// five captions back, so a single Save covers every change. Unlike FormatGrid, it takes no
        /// prefix.
        /// </summary>
        public static void AfterGridSetup(UltraGridBand band)
        {
            if (ColumnKeys.Any(item => band.Columns[item].Header.Caption != GetColumnHeader(item)))
            {
                Settings.Cattle.CustomColumn.CustomText1Name = band.Columns["CustomText1"].Header.Caption;
                Settings.Cattle.CustomColumn.CustomText2Name = band.Columns["CustomText2"].Header.Caption;
                Settings.Cattle.CustomColumn.CustomDate1Name = band.Columns["CustomDate1"].Header.Caption;
                Settings.Cattle.CustomColumn.CustomNumber1Name = band.Columns["CustomNumber1"].Header.Caption;
                Settings.Cattle.CustomColumn.CustomNumber2Name = band.Columns["CustomNumber2"].Header.Caption;
                Settings.Cattle.Save();
            }
        }

        /// <summary>
        /// A key outside ColumnKeys is ignored. For a matching key, only that column's name is
        /// stored, and Save runs on every call even if the caption did not change.
        /// </summary>
        public static void AfterColumnSetup(UltraGridColumn column)
        {
            if (ColumnKeys.Contains(column.Key))
            {
                switch (column.Key)
                {
                    case "CustomText1":
                        Settings.Cattle.CustomColumn.CustomText1Name = column.Header.Caption;
                        break;
                    case "CustomText2":
                        Settings.Cattle.CustomColumn.CustomText2Name = column.Header.Caption;
                        break;
                    case "CustomDate1":
                        Settings.Cattle.CustomColumn.CustomDate1Name = column.Header.Caption;
                        break;
                    case "CustomNumber1":
                        Settings.Cattle.CustomColumn.CustomNumber1Name = column.Header.Caption;
                        break;
                    case "CustomNumber2":
                        Settings.Cattle.CustomColumn.CustomNumber2Name = column.Header.Caption;
                        break;
                };
                Settings.Cattle.Save();
            }
        }

        /// <summary>
        /// Any key other than the five returns an empty string.
        /// </summary>
        public static string GetColumnHeader(string key)
        {
            switch (key)
            {
                case "CustomText1":
                    return Settings.Cattle.CustomColumn.CustomText1Name;
                case "CustomText2":
                    return Settings.Cattle.CustomColumn.CustomText2Name;
                case "CustomDate1":
                    return Settings.Cattle.CustomColumn.CustomDate1Name;
                case "CustomNumber1":
                    return Settings.Cattle.CustomColumn.CustomNumber1Name;
                case "CustomNumber2":
                    return Settings.Cattle.CustomColumn.CustomNumber2Name;
            }
            return "";
        }

        /// <summary>
        /// The dialogs receive the column itself, and the text and number dialogs each serve two
        /// keys. For any other key, defaultMethod is called with the key and the column it returns
        /// is discarded.
        /// </summary>
        public static void EditColumnApperance(UltraGridColumn column, Func<string, UltraGridColumn> defaultMethod)
        {
            var key = column.Key;

            switch (key)
            {
                case "CustomText1":
                case "CustomText2":
                    {
                        // The using block disposes the form once the modal ShowDialog returns.
                        using (var f = new frmEditCustomTextColumn(column))
                            f.ShowDialog();
                        break;
                    }
                case "CustomDate1":
                    {
                        using (var f = new frmEditCustomDateColumn(column))
                            f.ShowDialog();
                        break;
                    }
                case "CustomNumber1":
                case "CustomNumber2":
                    {
                        using (var f = new frmEditCustomNumberColumn(column))
                            f.ShowDialog();
                        break;
                    }
                default:
                    defaultMethod.Invoke(column.Key);
                    break;
            } 
        }
    }
}
