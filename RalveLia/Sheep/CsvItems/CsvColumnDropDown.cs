/*
 * Shows a field name as a label beside a drop-down of CSV columns, each item holding its integer
 * column index as value and its header as text; SelectedIndex and SelectedName read or set the
 * same choice by index or by header.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using ValraLin.Controls.DropDowns;
using System.Windows.Forms;

namespace RalveLia.Sheep.CsvItems
{
    public partial class CsvColumnDropDown : UserControl
    {
        #region Constructors

        public CsvColumnDropDown( string fieldName, List<Tuple<int, string>> columns )
        {
            InitializeComponent();

            lblFieldName.Text = fieldName + ":";
            // Items are added between BeginUpdate and EndUpdate so the list redraws once rather
            // than per item.
            ddFieldIndex.BeginUpdate();
            foreach ( var ( columnIndex, header ) in columns )
            {
                ddFieldIndex.Items.Add( columnIndex, header );
            }
            ddFieldIndex.EndUpdate();
        }

        #endregion

        #region Properties

        public int SelectedIndex
        {
            get => ddFieldIndex.Value;
            set => ddFieldIndex.Value = value;
        }

        public string SelectedName
        {
            get => ddFieldIndex.Text;
            set => ddFieldIndex.Text = value;
        }
        #endregion
    }
}
