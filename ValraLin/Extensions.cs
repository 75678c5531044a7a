/*
 * Extension methods that set up WinForms controls and grids, export section reports, and build
 * grid cell editors. Most band helpers take column keys and set one property on each named column,
 * or on every column when no keys are given. The editor factories each build two matching
 * controls, one to draw cells and one to edit them, join them in an UltraControlContainerEditor,
 * and parent both to the grid. The tiny-button column helpers share one pattern: return the column
 * if its key exists, otherwise add a fixed 24-pixel, activate-only, non-tabbing column typed
 * EmptyType with a centred icon and a hand cursor. SuspendDrawing and ResumeDrawing are meant to
 * be called as a pair around a batch of changes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinEditors;

using GrapeCity.ActiveReports;

using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Validation;
using ValraLin.Forms;
using ValraLin.Sheep;

namespace ValraLin
{
  public static class Extensions
  {
    /// <summary>
    /// Windows message that turns repainting of a window off (wParam false) or back on (wParam
    /// true); both drawing-suspension pairs below send it.
    /// </summary>
    private const int WM_SETREDRAW = 0x000B;

    /// <summary>
    /// Declared with a bool wParam so the redraw flag can be passed directly; it is used only with
    /// WM_SETREDRAW here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
    public extern static int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

    #region List Extensions

    /// <summary>
    /// Each call wraps the list in a new BindingSource, so two calls on the same list give two
    /// sources with independent current positions.
    /// </summary>
    public static BindingSource CreateBindingSource<T>(this System.ComponentModel.BindingList<T> list)
    {
      return new BindingSource { DataSource = list };
    }

    #endregion

    #region ActiveReport Extensions

    /// <summary>
    /// Exports only what report.Document already holds and does not call Run; RunAndRtfExport is
    /// the one-step form that runs the report first.
    /// </summary>
    public static void RtfExport(this SectionReport report, string exportFilename)
    {
      using (GrapeCity.ActiveReports.Export.Word.Section.RtfExport rtfExport = new GrapeCity.ActiveReports.Export.Word.Section.RtfExport())
        rtfExport.Export(report.Document, exportFilename);
    }
    /// <summary>
    /// Like RtfExport, this writes the existing document without running the report.
    /// </summary>
    public static void PdfExport(this SectionReport report, string exportFilename)
    {
      using (GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport pdfExport = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport())
      {
        // Set before Export so images in the PDF are written at 600; RunAndPdfExport uses the same
        // value so both PDF paths match.
        pdfExport.ImageResolution = 600;
        pdfExport.Export(report.Document, exportFilename);
      }
    }
    /// <summary>
    /// Writes the existing report document to a spreadsheet file; the exporter is disposed by the
    /// using block once Export returns.
    /// </summary>
    public static void XlsExport(this SectionReport report, string exportFilename)
    {
      using (GrapeCity.ActiveReports.Export.Excel.Section.XlsExport xlsExport = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport())
        xlsExport.Export(report.Document, exportFilename);
    }

    public static void RunAndRtfExport(this SectionReport report, string exportFilename)
    {
      // Run builds report.Document, which the export below reads; without it the export would only
      // see whatever the document held before.
      report.Run();

      using (GrapeCity.ActiveReports.Export.Word.Section.RtfExport rtfExport = new GrapeCity.ActiveReports.Export.Word.Section.RtfExport())
        rtfExport.Export(report.Document, exportFilename);
    }
    public static void RunAndPdfExport(this SectionReport report, string exportFilename)
    {
      // Runs the report before the PDF export, which uses the same 600 image resolution as
      // PdfExport.
      report.Run();

      using (GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport pdfExport = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport())
      {
        pdfExport.ImageResolution = 600;
        pdfExport.Export(report.Document, exportFilename);
      }
    }
    public static void RunAndXlsExport(this SectionReport report, string exportFilename)
    {
      // Same run-then-export order as the other RunAnd methods, with the spreadsheet exporter.
      report.Run();

      using (GrapeCity.ActiveReports.Export.Excel.Section.XlsExport xlsExport = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport())
        xlsExport.Export(report.Document, exportFilename);
    }

    #endregion

    #region File Extensions

    /// <summary>
    /// Passes the path to Process.Start, which opens it with the program the shell associates with
    /// its type.
    /// </summary>
    public static void OpenFile(this string filename)
    {
      try
      {
        System.Diagnostics.Process.Start(filename);
      }
      catch (Exception)
      {
        // Every exception is caught and shown as this dialog, so the caller gets neither an
        // exception nor a return value saying the open failed.
        CyvirenMessageDialog.Show("Open File", "The file cannot be opened, you may not have the correct software for this file type", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

    #region Bitmap

    /// <summary>
    /// Gives a copy of the image with each pixel's colour inverted; transparency is kept.
    /// </summary>
    public static Bitmap Invert(this Bitmap source)
    {
      // The result is a new bitmap of the same size; the source is left unchanged.
      var result = new Bitmap(source.Width, source.Height);
      // GetPixel and SetPixel run once per pixel, so the time grows with width times height.
      for (int x = 0; x < source.Width; x++)
        for (int y = 0; y < source.Height; y++)
        {
          Color c = source.GetPixel(x, y);
          // Each channel becomes 255 minus itself and alpha passes through; for example ARGB (128,
          // 10, 200, 255) becomes (128, 245, 55, 0).
          result.SetPixel(x, y, Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B));
        }
      return result;
    }

    #endregion

    #region UltraButtonBase

    /// <summary>
    /// The button shows normal in its regular appearance and hot through its hot-track appearance
    /// while the pointer is over it.
    /// </summary>
    public static void LoadImages(this Infragistics.Win.Misc.UltraButtonBase button, Bitmap normal, Bitmap hot)
    {
      button.Appearance.Image = normal;
      button.HotTrackAppearance.Image = hot;
    }

    #endregion

    #region UltraFormattedLinkLabel

    public static void Replace(this Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel label, string oldValue, string newValue)
    {
      // The cast gives null when Value is not a string, and the method then returns without
      // changing the label.
      string formattedText = label.Value as string;

      if (formattedText == null)
        return;

      // string.Replace runs over the whole formatted value, markup included, and changes every
      // occurrence of oldValue.
      label.Value = formattedText.Replace(oldValue, newValue);
    }

    #endregion

    #region UltraGridBand

    /// <summary>
    /// Positions start at 1 and follow the order of the keys; columns not named keep their own
    /// VisiblePosition.
    /// </summary>
    public static void OrderColumns(this UltraGridBand source, params string[] columns)
    {
      int count = 0;

      foreach (string key in columns)
        source.Columns[key].Header.VisiblePosition = ++count;
    }

    /// <summary>
    /// With the default argument, ColumnsHidden() hides every column in the band; passing false
    /// shows them all.
    /// </summary>
    public static void ColumnsHidden(this UltraGridBand source, bool hidden = true)
    {
      foreach (UltraGridColumn column in source.Columns)
        column.Hidden = hidden;
    }
    /// <summary>
    /// Changes only the named columns; any others keep their current Hidden value.
    /// </summary>
    public static void ColumnsHidden(this UltraGridBand source, bool hidden, params string[] columns)
    {
      foreach (string key in columns)
        source.Columns[key].Hidden = hidden;
    }
    /// <summary>
    /// The order of the three calls matters: hide everything, unhide the named keys, then number
    /// them. On columns A, B and C, ColumnsShowInOrder("A", "C") leaves A then C visible and B
    /// hidden.
    /// </summary>
    public static void ColumnsShowInOrder(this UltraGridBand source, params string[] columns)
    {
      source.ColumnsHidden(true);
      source.ColumnsHidden(false, columns);
      source.OrderColumns(columns);
    }

    /// <summary>
    /// Applies one activation to every column; the keyed overload below limits it to named columns.
    /// </summary>
    public static void CellActivation(this UltraGridBand source, Activation activation)
    {
      foreach (UltraGridColumn column in source.Columns)
        column.CellActivation = activation;
    }
    public static void CellActivation(this UltraGridBand source, Activation activation, params string[] columns)
    {
      foreach (string key in columns)
        source.Columns[key].CellActivation = activation;
    }

    /// <summary>
    /// Sets whether Tab stops on each column's cells, across the whole band.
    /// </summary>
    public static void TabStopColumns(this UltraGridBand source, bool tabStop)
    {
      foreach (UltraGridColumn column in source.Columns)
        column.TabStop = tabStop;
    }
    public static void TabStopColumns(this UltraGridBand source, bool tabStop, params string[] columns)
    {
      foreach (string key in columns)
        source.Columns[key].TabStop = tabStop;
    }

    /// <summary>
    /// ActivateOnly lets a cell be activated but not edited, and TabStop false makes Tab skip it;
    /// HomeTileSetup uses this overload.
    /// </summary>
    public static void ViewOnly(this UltraGridBand source)
    {
      foreach (UltraGridColumn column in source.Columns)
      {
        column.CellActivation = Activation.ActivateOnly;
        column.TabStop = false;
      }
    }
    /// <summary>
    /// Same two settings as ViewOnly, limited to the named columns.
    /// </summary>
    public static void ViewOnly(this UltraGridBand source, params string[] columns)
    {
      foreach (string key in columns)
      {
        source.Columns[key].CellActivation = Activation.ActivateOnly;
        source.Columns[key].TabStop = false;
      }
    }

    /// <summary>
    /// The same Appearance object goes to every column, so a later change to it shows in all of
    /// them.
    /// </summary>
    public static void CellAppearance(this UltraGridBand source, Infragistics.Win.Appearance appearance)
    {
      foreach (UltraGridColumn column in source.Columns)
        column.CellAppearance = appearance;
    }
    public static void CellAppearance(this UltraGridBand source, Infragistics.Win.Appearance appearance, params string[] columns)
    {
      foreach (string key in columns)
        source.Columns[key].CellAppearance = appearance;
    }
    /// <summary>
    /// Each call adds a new Appearance to the layout's collection and shares it among the named
    /// columns; calling it repeatedly adds another each time.
    /// </summary>
    public static void CellAppearance(this UltraGridBand source, HAlign alignment, params string[] columns)
    {
      Infragistics.Win.Appearance appearance = source.Layout.Appearances.Add();
      appearance.TextHAlign = alignment;

      foreach (string key in columns)
        source.Columns[key].CellAppearance = appearance;
    }
    /// <summary>
    /// Like the alignment overload, but the shared appearance also sets the cell back colour.
    /// </summary>
    public static void CellAppearance(this UltraGridBand source, Color colour, HAlign alignment, params string[] columns)
    {
      Infragistics.Win.Appearance appearance = source.Layout.Appearances.Add();
      appearance.BackColor = colour;
      appearance.TextHAlign = alignment;

      foreach (string key in columns)
        source.Columns[key].CellAppearance = appearance;
    }
    /// <summary>
    /// The shared appearance sets the mouse cursor as well as the text alignment, for example on
    /// clickable cells.
    /// </summary>
    public static void CellAppearance(this UltraGridBand source, Cursor cursor, HAlign alignment, params string[] columns)
    {
      Infragistics.Win.Appearance appearance = source.Layout.Appearances.Add();
      appearance.Cursor = cursor;
      appearance.TextHAlign = alignment;

      foreach (string key in columns)
        source.Columns[key].CellAppearance = appearance;
    }

    /// <summary>
    /// Sums the widths of visible columns only; DefaultIfEmpty makes the sum 0 when every column is
    /// hidden. Widths 100 (visible), 50 (hidden) and 24 (visible) give 124.
    /// </summary>
    public static int CombinedWidth(this UltraGridBand source)
    {
      return source.Columns
                   .OfType<UltraGridColumn>()
                   .Where(item => item.Hidden == false)
                   .Select(item => item.Width)
                   .DefaultIfEmpty()
                   .Sum(item => item);
    }

    /// <summary>
    /// Keys are matched exactly and case-sensitively. With the widths above and exclude "Edit" for
    /// the 24-pixel column, the result is 100.
    /// </summary>
    public static int CombinedWidth(this UltraGridBand source, params string[] exclude)
    {
      return source.Columns
                   .OfType<UltraGridColumn>()
                   .Where(item => item.Hidden == false && exclude.Contains(item.Key) == false)
                   .Select(item => item.Width)
                   .DefaultIfEmpty()
                   .Sum(item => item);
    }

    #endregion

    #region CreateEditors

    /// <summary>
    /// Builds an integer cell editor with DecimalLength 0 and MaxLength 9. Minimum is 0 unless
    /// negatives are allowed, in which case it is int.MinValue.
    /// </summary>
    public static UltraControlContainerEditor CreateIntegerEditor(this UltraGridBand source, bool allowNegative = false, bool autoUpdate = false, bool allowNull = false)
    {
      // The editing and rendering controls get identical settings so that a value looks the same
      // while drawn and while edited.
      NumberEditor editingEditor = new NumberEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, Minimum = (allowNegative == true ? int.MinValue : 0), DecimalLength = 0, MaxLength = 9, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowNegative = allowNegative, AllowNull = allowNull };
      NumberEditor renderingEditor = new NumberEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, Minimum = (allowNegative == true ? int.MinValue : 0), DecimalLength = 0, MaxLength = 9, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowNegative = allowNegative, AllowNull = allowNull };

      // The container editor draws cells with the rendering control and swaps in the editing
      // control for the active cell, moving data through each one's Value property.
      UltraControlContainerEditor editor = new UltraControlContainerEditor();
      editor.RenderingControl = renderingEditor;
      editor.RenderingControlPropertyName = "Value";
      editor.EditingControl = editingEditor;
      editor.EditingControlPropertyName = "Value";

      ((Control)source.Layout.Grid).Controls.Add(editingEditor);
      ((Control)source.Layout.Grid).Controls.Add(renderingEditor);

      // Keyboard hooks go on the editing control only, because the rendering control never takes
      // input. A grid that is not a CyvirenEditGrid gets the editor without these hooks.
      if (source.Layout.Grid is CyvirenEditGrid grid)
      {
        editingEditor.KeyDown += grid.ExternalKeyDown;

        // With autoUpdate true, every key release in the editing control also calls
        // grid.ExternalUpdateData, not only the key presses handled by ExternalKeyDown.
        if (autoUpdate == true)
          editingEditor.KeyUp += grid.ExternalUpdateData;
      }

      return editor;
    }

    /// <summary>
    /// Fixed at two decimals; unlike the integer and decimal factories it sets no MaxLength or
    /// AllowNull and has no autoUpdate option.
    /// </summary>
    public static UltraControlContainerEditor CreatreCurrencyEditor(this UltraGridBand source, bool allowNegative = false)
    {
      NumberEditor editingEditor = new NumberEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, Minimum = (allowNegative == true ? int.MinValue : 0), DecimalLength = 2, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowNegative = allowNegative };
      NumberEditor renderingEditor = new NumberEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, Minimum = (allowNegative == true ? int.MinValue : 0), DecimalLength = 2, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowNegative = allowNegative };

      UltraControlContainerEditor editor = new UltraControlContainerEditor();
      editor.RenderingControl = renderingEditor;
      editor.RenderingControlPropertyName = "Value";
      editor.EditingControl = editingEditor;
      editor.EditingControlPropertyName = "Value";

      ((Control)source.Layout.Grid).Controls.Add(editingEditor);
      ((Control)source.Layout.Grid).Controls.Add(renderingEditor);

      if (source.Layout.Grid is CyvirenEditGrid grid)
        editingEditor.KeyDown += grid.ExternalKeyDown;

      return editor;
    }
    /// <summary>
    /// General decimal editor. Minimum comes from allowNegative first and is then replaced by
    /// minValue when given; maxValue sets Maximum only when given.
    /// </summary>
    public static UltraControlContainerEditor CreateDecimalEditor(this UltraGridBand source, bool allowNegative = false, int decimalLength = 2, bool allowNull = false, decimal? minValue = null, decimal? maxValue = null, bool autoUpdate = false)
    {
      NumberEditor editingEditor = new NumberEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, Minimum = (allowNegative == true ? int.MinValue : 0), DecimalLength = decimalLength, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowNegative = allowNegative, AllowNull = allowNull };
      NumberEditor renderingEditor = new NumberEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, Minimum = (allowNegative == true ? int.MinValue : 0), DecimalLength = decimalLength, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowNegative = allowNegative, AllowNull = allowNull };

      // For example, allowNegative false with minValue null leaves Minimum at 0, while minValue 10
      // makes it 10 on both controls.
      if (minValue != null)
      {
        editingEditor.Minimum = (decimal)minValue;
        renderingEditor.Minimum = (decimal)minValue;
      }

      // Without maxValue, Maximum keeps whatever default NumberEditor has.
      if (maxValue != null)
      {
        editingEditor.Maximum = (decimal)maxValue;
        renderingEditor.Maximum = (decimal)maxValue;
      }

      // Both controls exchange data through their Value property, as in the integer editor.
      UltraControlContainerEditor editor = new UltraControlContainerEditor();
      editor.RenderingControl = renderingEditor;
      editor.RenderingControlPropertyName = "Value";
      editor.EditingControl = editingEditor;
      editor.EditingControlPropertyName = "Value";

      ((Control)source.Layout.Grid).Controls.Add(editingEditor);
      ((Control)source.Layout.Grid).Controls.Add(renderingEditor);

      //Subscribe to the Key events where the grid can be passed in order to allow the user to pup/pdwn between editors in the same band

      if (source.Layout.Grid is CyvirenEditGrid grid)
      {
        editingEditor.KeyDown += grid.ExternalKeyDown;

        // Only the integer and decimal factories offer this per-key update; it is attached to the
        // editing control only.
        if (autoUpdate == true)
          editingEditor.KeyUp += grid.ExternalUpdateData;
      }

      return editor;
    }


    /// <summary>
    /// Binds through the Formatted property rather than Value or Text, and both controls accept an
    /// empty string.
    /// </summary>
    public static UltraControlContainerEditor CreateHoldingNumberEditor(this UltraGridBand source)
    {
      HoldingEditor editingEditor = new HoldingEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowEmptyString = true };
      HoldingEditor renderingEditor = new HoldingEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowEmptyString = true };

      UltraControlContainerEditor editor = new UltraControlContainerEditor();
      editor.RenderingControl = renderingEditor;
      // Formatted is used on both sides so the drawn cell and the edit box carry the same form of
      // the value.
      editor.RenderingControlPropertyName = "Formatted";
      editor.EditingControl = editingEditor;
      editor.EditingControlPropertyName = "Formatted";

      ((Control)source.Layout.Grid).Controls.Add(editingEditor);
      ((Control)source.Layout.Grid).Controls.Add(renderingEditor);

      if (source.Layout.Grid is CyvirenEditGrid grid)
        editingEditor.KeyDown += grid.ExternalKeyDown;

      return editor;
    }

    /// <summary>
    /// allowCastrated is passed to both controls so drawing and editing accept the same set of
    /// values.
    /// </summary>
    public static UltraControlContainerEditor CreateGenderEditor(this UltraGridBand source, bool allowCastrated = false)
    {
      GenderEditor editingEditor = new GenderEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowCastrated = allowCastrated };
      GenderEditor renderingEditor = new GenderEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False, AllowCastrated = allowCastrated };

      UltraControlContainerEditor editor = new UltraControlContainerEditor();
      editor.RenderingControl = renderingEditor;
      // The gender value is exchanged through Text.
      editor.RenderingControlPropertyName = "Text";
      editor.EditingControl = editingEditor;
      editor.EditingControlPropertyName = "Text";

      ((Control)source.Layout.Grid).Controls.Add(editingEditor);
      ((Control)source.Layout.Grid).Controls.Add(renderingEditor);

      if (source.Layout.Grid is CyvirenEditGrid grid)
        editingEditor.KeyDown += grid.ExternalKeyDown;

      return editor;
    }

    /// <summary>
    /// A plain text cell editor that caps input at maxLength characters, 50 by default.
    /// </summary>
    public static UltraControlContainerEditor CreateTextEditor(this UltraGridBand source, int maxLength = 50)
    {
      UltraTextEditor editingEditor = new UltraTextEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, MaxLength = maxLength, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False };
      UltraTextEditor renderingEditor = new UltraTextEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, MaxLength = maxLength, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False };

      UltraControlContainerEditor editor = new UltraControlContainerEditor();
      editor.RenderingControl = renderingEditor;
      editor.RenderingControlPropertyName = "Text";
      editor.EditingControl = editingEditor;
      editor.EditingControlPropertyName = "Text";

      ((Control)source.Layout.Grid).Controls.Add(editingEditor);
      ((Control)source.Layout.Grid).Controls.Add(renderingEditor);

      if (source.Layout.Grid is CyvirenEditGrid grid)
        editingEditor.KeyDown += grid.ExternalKeyDown;

      return editor;
    }

    /// <summary>
    /// Same wiring as the text editor but with EartagEditor and a default length of 20.
    /// </summary>
    public static UltraControlContainerEditor CreateSheepEartagEditor(this UltraGridBand source, int maxLength = 20)
    {
      EartagEditor editingEditor = new EartagEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, MaxLength = maxLength, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False };
      EartagEditor renderingEditor = new EartagEditor { BorderStyle = Infragistics.Win.UIElementBorderStyle.None, MaxLength = maxLength, UseAppStyling = false, UseOsThemes = Infragistics.Win.DefaultableBoolean.False };

      UltraControlContainerEditor editor = new UltraControlContainerEditor();
      editor.RenderingControl = renderingEditor;
      editor.RenderingControlPropertyName = "Text";
      editor.EditingControl = editingEditor;
      editor.EditingControlPropertyName = "Text";

      ((Control)source.Layout.Grid).Controls.Add(editingEditor);
      ((Control)source.Layout.Grid).Controls.Add(renderingEditor);

      if (source.Layout.Grid is CyvirenEditGrid grid)
        editingEditor.KeyDown += grid.ExternalKeyDown;

      return editor;
    }

    #endregion

    #region Columns

    /// <summary>
    /// Returns the existing Errors column if there is one, so repeated calls do not reset it.
    /// Unlike the tiny buttons, it sets no image or hand cursor, only image alignment.
    /// </summary>
    public static UltraGridColumn AddColumnErrors(this UltraGridBand band)
    {
      if (band.Columns.Exists("Errors") == true)
        return band.Columns["Errors"];

      UltraGridColumn tick = band.Columns.Add("Errors", "");
      tick.DataType = typeof(EmptyType);
      // StaticWidth sets minimum, maximum and width to 24, so the column cannot be resized.
      tick.StaticWidth(24);
      tick.CellActivation = Activation.ActivateOnly;
      tick.TabStop = false;
      tick.CellAppearance.ImageHAlign = HAlign.Center;

      return tick;
    }

    #region Tiny buttons

    /// <summary>
    /// Each tiny-button helper below follows this pattern; only the key and the image change, apart
    /// from AddColumnFind, which also accepts a custom key.
    /// </summary>
    public static UltraGridColumn AddColumnOpenFolder(this UltraGridBand band)
    {
      // An existing column is returned unchanged, so a second call neither duplicates it nor
      // reapplies these settings.
      if (band.Columns.Exists("OpenFolder") == true)
        return band.Columns["OpenFolder"];

      UltraGridColumn openFolder = band.Columns.Add("OpenFolder", "");
      openFolder.DataType = typeof(EmptyType);
      openFolder.StaticWidth(24);
      // ActivateOnly keeps the icon cell from entering edit mode when clicked, and TabStop false
      // keeps keyboard navigation off it.
      openFolder.CellActivation = Activation.ActivateOnly;
      openFolder.TabStop = false;
      openFolder.CellAppearance.Image = Images.Size16x16.Normal.OpenFolder;
      openFolder.CellAppearance.ImageHAlign = HAlign.Center;
      // The hand cursor over the cell marks the icon as clickable.
      openFolder.CellAppearance.Cursor = Cursors.Hand;

      return openFolder;
    }

    /// <summary>
    /// Adds the EidReader icon column, using the same setup as OpenFolder.
    /// </summary>
    public static UltraGridColumn AddColumnEidReader(this UltraGridBand band)
    {
      if (band.Columns.Exists("EidReader") == true)
        return band.Columns["EidReader"];

      UltraGridColumn eid = band.Columns.Add("EidReader", "");
      eid.DataType = typeof(EmptyType);
      eid.StaticWidth(24);
      eid.CellActivation = Activation.ActivateOnly;
      eid.TabStop = false;
      eid.CellAppearance.Image = Images.Size16x16.Normal.EidReader;
      eid.CellAppearance.ImageHAlign = HAlign.Center;
      eid.CellAppearance.Cursor = Cursors.Hand;

      return eid;
    }

    /// <summary>
    /// Adds the Edit icon column with the standard 24-pixel button setup.
    /// </summary>
    public static UltraGridColumn AddColumnEdit(this UltraGridBand band)
    {
      if (band.Columns.Exists("Edit") == true)
        return band.Columns["Edit"];

      UltraGridColumn edit = band.Columns.Add("Edit", "");
      edit.DataType = typeof(EmptyType);
      edit.StaticWidth(24);
      edit.CellActivation = Activation.ActivateOnly;
      edit.TabStop = false;
      edit.CellAppearance.Image = Images.Size16x16.Normal.Edit;
      edit.CellAppearance.ImageHAlign = HAlign.Center;
      edit.CellAppearance.Cursor = Cursors.Hand;

      return edit;
    }

    /// <summary>
    /// Adds the Remove column, shown with the Trash image.
    /// </summary>
    public static UltraGridColumn AddColumnRemove(this UltraGridBand band)
    {
      if (band.Columns.Exists("Remove") == true)
        return band.Columns["Remove"];

      UltraGridColumn remove = band.Columns.Add("Remove", "");
      remove.DataType = typeof(EmptyType);
      remove.StaticWidth(24);
      remove.CellActivation = Activation.ActivateOnly;
      remove.TabStop = false;
      remove.CellAppearance.Image = Images.Size16x16.Normal.Trash;
      remove.CellAppearance.ImageHAlign = HAlign.Center;
      remove.CellAppearance.Cursor = Cursors.Hand;

      return remove;
    }

    /// <summary>
    /// Adds the Play icon column.
    /// </summary>
    public static UltraGridColumn AddColumnPlay(this UltraGridBand band)
    {
      if (band.Columns.Exists("Play") == true)
        return band.Columns["Play"];

      UltraGridColumn play = band.Columns.Add("Play", "");
      play.DataType = typeof(EmptyType);
      play.StaticWidth(24);
      play.CellActivation = Activation.ActivateOnly;
      play.TabStop = false;
      play.CellAppearance.Image = Images.Size16x16.Normal.Play;
      play.CellAppearance.ImageHAlign = HAlign.Center;
      play.CellAppearance.Cursor = Cursors.Hand;

      return play;
    }

    /// <summary>
    /// Adds the Tick column; its icon and cursor differ from AddColumnErrors, which also uses a
    /// variable named tick.
    /// </summary>
    public static UltraGridColumn AddColumnTick(this UltraGridBand band)
    {
      if (band.Columns.Exists("Tick") == true)
        return band.Columns["Tick"];

      UltraGridColumn tick = band.Columns.Add("Tick", "");
      tick.DataType = typeof(EmptyType);
      tick.StaticWidth(24);
      tick.CellActivation = Activation.ActivateOnly;
      tick.TabStop = false;
      tick.CellAppearance.Image = Images.Size16x16.Normal.Tick;
      tick.CellAppearance.ImageHAlign = HAlign.Center;
      tick.CellAppearance.Cursor = Cursors.Hand;

      return tick;
    }

    /// <summary>
    /// Adds the Info icon column.
    /// </summary>
    public static UltraGridColumn AddColumnInfo(this UltraGridBand band)
    {
      if (band.Columns.Exists("Info") == true)
        return band.Columns["Info"];

      UltraGridColumn info = band.Columns.Add("Info", "");
      info.DataType = typeof(EmptyType);
      info.StaticWidth(24);
      info.CellActivation = Activation.ActivateOnly;
      info.TabStop = false;
      info.CellAppearance.Image = Images.Size16x16.Normal.Info;
      info.CellAppearance.ImageHAlign = HAlign.Center;
      info.CellAppearance.Cursor = Cursors.Hand;

      return info;
    }

    /// <summary>
    /// Adds the Download column under the key Download.
    /// </summary>
    public static UltraGridColumn AddColumnDownload(this UltraGridBand band)
    {
      if (band.Columns.Exists("Download") == true)
        return band.Columns["Download"];

      UltraGridColumn save = band.Columns.Add("Download", "");
      save.DataType = typeof(EmptyType);
      save.StaticWidth(24);
      save.CellActivation = Activation.ActivateOnly;
      save.TabStop = false;
      save.CellAppearance.Image = Images.Size16x16.Normal.Download;
      save.CellAppearance.ImageHAlign = HAlign.Center;
      save.CellAppearance.Cursor = Cursors.Hand;

      return save;
    }

    /// <summary>
    /// Adds the Print icon column.
    /// </summary>
    public static UltraGridColumn AddColumnPrint(this UltraGridBand band)
    {
      if (band.Columns.Exists("Print") == true)
        return band.Columns["Print"];

      UltraGridColumn print = band.Columns.Add("Print", "");
      print.DataType = typeof(EmptyType);
      print.StaticWidth(24);
      print.CellActivation = Activation.ActivateOnly;
      print.TabStop = false;
      print.CellAppearance.Image = Images.Size16x16.Normal.Print;
      print.CellAppearance.ImageHAlign = HAlign.Center;
      print.CellAppearance.Cursor = Cursors.Hand;

      return print;
    }

    /// <summary>
    /// Forwards with the key Find, so the parameterless form and AddColumnFind(band, "Find") refer
    /// to the same column.
    /// </summary>
    public static UltraGridColumn AddColumnFind(this UltraGridBand band)
    {
      return band.AddColumnFind("Find");
    }

    /// <summary>
    /// The key parameter lets one band hold several find columns, each with its own key and the
    /// same Find image.
    /// </summary>
    public static UltraGridColumn AddColumnFind(this UltraGridBand band, string key)
    {
      if (band.Columns.Exists(key) == true)
        return band.Columns[key];

      UltraGridColumn find = band.Columns.Add(key, "");
      find.DataType = typeof(EmptyType);
      find.StaticWidth(24);
      find.CellActivation = Activation.ActivateOnly;
      find.TabStop = false;
      find.CellAppearance.Image = Images.Size16x16.Normal.Find;
      find.CellAppearance.ImageHAlign = HAlign.Center;
      find.CellAppearance.Cursor = Cursors.Hand;

      return find;
    }

    /// <summary>
    /// Adds the Cross icon column.
    /// </summary>
    public static UltraGridColumn AddColumnCross(this UltraGridBand band)
    {
      if (band.Columns.Exists("Cross") == true)
        return band.Columns["Cross"];

      UltraGridColumn cross = band.Columns.Add("Cross", "");
      cross.DataType = typeof(EmptyType);
      cross.StaticWidth(24);
      cross.CellActivation = Activation.ActivateOnly;
      cross.TabStop = false;
      cross.CellAppearance.Image = Images.Size16x16.Normal.Cross;
      cross.CellAppearance.ImageHAlign = HAlign.Center;
      cross.CellAppearance.Cursor = Cursors.Hand;

      return cross;
    }

    /// <summary>
    /// Adds the column under the key SendEmail, showing the Email image.
    /// </summary>
    public static UltraGridColumn AddColumnSendEmail(this UltraGridBand band)
    {
      if (band.Columns.Exists("SendEmail") == true)
        return band.Columns["SendEmail"];

      UltraGridColumn email = band.Columns.Add("SendEmail", "");
      email.DataType = typeof(EmptyType);
      email.StaticWidth(24);
      email.CellActivation = Activation.ActivateOnly;
      email.TabStop = false;
      email.CellAppearance.Image = Images.Size16x16.Normal.Email;
      email.CellAppearance.ImageHAlign = HAlign.Center;
      email.CellAppearance.Cursor = Cursors.Hand;

      return email;
    }

    /// <summary>
    /// Adds the BinaryData icon column.
    /// </summary>
    public static UltraGridColumn AddColumnBinaryData(this UltraGridBand band)
    {
      if (band.Columns.Exists("BinaryData") == true)
        return band.Columns["BinaryData"];

      UltraGridColumn email = band.Columns.Add("BinaryData", "");
      email.DataType = typeof(EmptyType);
      email.StaticWidth(24);
      email.CellActivation = Activation.ActivateOnly;
      email.TabStop = false;
      email.CellAppearance.Image = Images.Size16x16.Normal.BinaryData;
      email.CellAppearance.ImageHAlign = HAlign.Center;
      email.CellAppearance.Cursor = Cursors.Hand;

      return email;
    }

    /// <summary>
    /// Adds the Spreadsheet icon column.
    /// </summary>
    public static UltraGridColumn AddColumnSpreadsheet(this UltraGridBand band)
    {
      if (band.Columns.Exists("Spreadsheet") == true)
        return band.Columns["Spreadsheet"];

      UltraGridColumn printColumn = band.Columns.Add("Spreadsheet", "");
      printColumn.DataType = typeof(EmptyType);
      printColumn.StaticWidth(24);
      printColumn.CellActivation = Activation.ActivateOnly;
      printColumn.TabStop = false;
      printColumn.CellAppearance.Image = Images.Size16x16.Normal.Spreadsheet;
      printColumn.CellAppearance.ImageHAlign = HAlign.Center;
      printColumn.CellAppearance.Cursor = Cursors.Hand;

      return printColumn;
    }

    /// <summary>
    /// Adds the Copy icon column.
    /// </summary>
    public static UltraGridColumn AddColumnCopy(this UltraGridBand band)
    {
      if (band.Columns.Exists("Copy") == true)
        return band.Columns["Copy"];

      UltraGridColumn copyColumn = band.Columns.Add("Copy", "");
      copyColumn.DataType = typeof(EmptyType);
      copyColumn.StaticWidth(24);
      copyColumn.CellActivation = Activation.ActivateOnly;
      copyColumn.TabStop = false;
      copyColumn.CellAppearance.Image = Images.Size16x16.Normal.Copy;
      copyColumn.CellAppearance.ImageHAlign = HAlign.Center;
      copyColumn.CellAppearance.Cursor = Cursors.Hand;

      return copyColumn;
    }

    #endregion

    /// <summary>
    /// A 24-pixel spacer with the tiny-button sizing and activation but no image or hand cursor.
    /// </summary>
    public static UltraGridColumn AddColumnEmpty(this UltraGridBand band)
    {
      if (band.Columns.Exists("Empty") == true)
        return band.Columns["Empty"];

      UltraGridColumn emptyColumn = band.Columns.Add("Empty", "");
      emptyColumn.DataType = typeof(EmptyType);
      emptyColumn.StaticWidth(24);
      emptyColumn.CellActivation = Activation.ActivateOnly;
      emptyColumn.TabStop = false;

      return emptyColumn;
    }

    /// <summary>
    /// Keyed form of the spacer, so one band can hold several of them.
    /// </summary>
    public static UltraGridColumn AddColumnEmpty(this UltraGridBand band, string key)
    {
      if (band.Columns.Exists(key) == true)
        return band.Columns[key];

      UltraGridColumn emptyColumn = band.Columns.Add(key, "");
      emptyColumn.DataType = typeof(EmptyType);
      emptyColumn.StaticWidth(24);
      emptyColumn.CellActivation = Activation.ActivateOnly;
      emptyColumn.TabStop = false;

      return emptyColumn;
    }
    #endregion

    #region Form

    /// <summary>
    /// Returns true only when the whole form fits inside a single screen's working area. A form
    /// spanning two monitors, or overlapping a taskbar, gives false even if it is fully visible.
    /// </summary>
    public static bool IsOnScreen(this Form form)
    {
      foreach (Screen screen in Screen.AllScreens)
      {
        // The rectangle is the same on every pass; it is rebuilt inside the loop for each screen.
        Rectangle formRectangle = new Rectangle(form.Left, form.Top, form.Width, form.Height);

        if (screen.WorkingArea.Contains(formRectangle) == true)
          return true;
      }

      return false;
    }

    /// <summary>
    /// Reading Handle creates the window handle if it does not exist yet. Every call should be
    /// followed by ResumeDrawing, or the form stays unpainted.
    /// </summary>
    public static void SuspendDrawing(this Form form)
    {
      SendMessage(form.Handle, WM_SETREDRAW, false, 0);
    }
    public static void ResumeDrawing(this Form form)
    {
      SendMessage(form.Handle, WM_SETREDRAW, true, 0);
      // Refresh repaints at once what was skipped while redraw was off.
      form.Refresh();
    }

    #endregion

    #region Populating Drop Downs Editor

    /// <summary>
    /// BeginUpdate and EndUpdate bracket the rebuild, and Clear drops any earlier items, so calling
    /// it again replaces the list rather than appending.
    /// </summary>
    public static void Populate<T>(this UltraComboEditor dropDown, DisplayPairList<T> values)
    {
      dropDown.BeginUpdate();
      dropDown.Items.Clear();

      foreach (var v in values)
        dropDown.Items.Add(v.DataValue, v.DisplayValue);

      dropDown.EndUpdate();
    }

    public static void Populate<T>(this UltraComboEditor dropDown, DisplayPairList<T> values, string emptyText)
    {
      dropDown.BeginUpdate();
      dropDown.Items.Clear();
      // The placeholder row's data value is the int -1 whatever T is, so code reading the
      // selection must allow for that type.
      dropDown.Items.Add(-1, emptyText);

      foreach (var v in values)
        dropDown.Items.Add(v.DataValue, v.DisplayValue);

      dropDown.EndUpdate();
    }

    /// <summary>
    /// Each string is both the data value and the display text.
    /// </summary>
    public static void Populate(this UltraComboEditor dropDown, List<string> values)
    {
      dropDown.BeginUpdate();
      dropDown.Items.Clear();

      foreach (var v in values)
        dropDown.Items.Add(v, v);

      dropDown.EndUpdate();
    }

    public static void Populate(this UltraComboEditor dropDown, List<string> values, string emptyText)
    {
      dropDown.BeginUpdate();
      dropDown.Items.Clear();
      // Here too the placeholder's data value is int -1 while every other item holds a string.
      dropDown.Items.Add(-1, emptyText);

      foreach (var v in values)
        dropDown.Items.Add(v, v);

      dropDown.EndUpdate();
    }

    /// <summary>
    /// The items are the enum values as ints, shown with their names.
    /// </summary>
    public static void Populate(this UltraComboEditor dropDown, Type enumType)
    {
      dropDown.BeginUpdate();
      dropDown.Items.Clear();

      // Unboxing with (int) needs the enum's underlying type to be int; a boxed enum with any
      // other underlying type throws InvalidCastException here.
      foreach (var e in Enum.GetValues(enumType))
        dropDown.Items.Add((int)e, e.ToString());

      dropDown.EndUpdate();
    }

    #endregion

    #region Grid Columns

    /// <summary>
    /// FixHeadersOnRight is set on the layout-wide Override, so it decides the side for every fixed
    /// header. Keys are looked up only in band 0.
    /// </summary>
    public static void PinColumnsLeft(this UltraGridLayout layout, params string[] columnNames)
    {
      layout.UseFixedHeaders = true;
      // Because both pin methods write this same setting, calling PinColumnsRight after
      // PinColumnsLeft moves all fixed headers to the right.
      layout.Override.FixHeadersOnRight = Infragistics.Win.DefaultableBoolean.False;
      layout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;

      foreach (string key in columnNames)
        layout.Bands[0].Columns[key].Header.Fixed = true;
    }

    public static void PinColumnsRight(this UltraGridLayout layout, params string[] columnNames)
    {
      layout.UseFixedHeaders = true;
      layout.Override.FixHeadersOnRight = Infragistics.Win.DefaultableBoolean.True;
      layout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;

      foreach (string key in columnNames)
        layout.Bands[0].Columns[key].Header.Fixed = true;
    }

    #endregion

    #region HomeTileSetup

    /// <summary>
    /// Styles band 0 as a read-only tile: fixed column sizes and order, view-only cells, no cell
    /// tips, and columns fitted to the grid width.
    /// </summary>
    public static void HomeTileSetup(this UltraGrid grid)
    {
      UltraGridBand band = grid.DisplayLayout.Bands[0];

      // MinRowHeight 1 with Free sizing lets rows shrink to one pixel, while new rows start at 17.
      band.Override.MinRowHeight = 1;
      band.Override.RowSizing = RowSizing.Free;
      band.Override.DefaultRowHeight = 17;
      grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
      grid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
      band.Override.AllowColSizing = AllowColSizing.None;
      band.Override.AllowColMoving = AllowColMoving.NotAllowed;
      band.Override.HotTrackCellAppearance.BackColor = Color.FromArgb(216, 223, 234);
      // The selected cell and row colours are white, so a selection does not stand out from the
      // rest of the tile.
      band.Override.SelectedCellAppearance.BackColor = Color.White;
      band.Override.SelectedRowAppearance.BackColor = Color.White;

      band.ViewOnly();

      grid.DisplayLayout.Override.TipStyleCell = TipStyle.Hide;
      // ResizeAllColumns stretches or shrinks the columns to fill the grid's width.
      grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

      // Each call adds another Paint handler, so running setup twice on one grid draws the border
      // lines twice.
      grid.Paint += (sender, args) =>
      {
        using (Pen p = new Pen(Color.Silver))
        {
          args.Graphics.DrawLine(p, 0, 0, grid.Width, 0); // Top of the Grid
          // The left line is only 20 pixels tall, while the top line runs the full grid width.
          args.Graphics.DrawLine(p, 0, 0, 0, 20);         // Left of the Grid
        }
      };
    }

    #endregion

    #region General Extensions

    /// <summary>
    /// Whitespace-only text counts as empty, as does null.
    /// </summary>
    public static bool Empty(this UltraTextEditor editor)
    {
      return string.IsNullOrWhiteSpace(editor.Text);
    }

    /// <summary>
    /// Forwards to the hosting BaseDialog; if the control is not on a form, or the form is not a
    /// BaseDialog, the null-conditional call does nothing.
    /// </summary>
    public static void AddError(this UserControl ctrl, int page, ValidationItem item)
    {
      (ctrl.FindForm() as BaseDialog)?.AddError(page, item);
    }

    /// <summary>
    /// Same forwarding, also passing the editor and its label to the dialog.
    /// </summary>
    public static void AddError(this UserControl ctrl, int page, ValidationItem item, Control editor, Infragistics.Win.Misc.UltraLabel label)
    {
      (ctrl.FindForm() as BaseDialog)?.AddError(page, item, editor, label);
    }

    /// <summary>
    /// Clears the dialog's error for this editor on the given page; it does nothing outside a
    /// BaseDialog.
    /// </summary>
    public static void ClearError(this UserControl ctrl, int page, Control editor)
    {
      (ctrl.FindForm() as BaseDialog)?.ClearError(page, editor);
    }

    /// <summary>
    /// Control-level version of the form pair; it also reads Handle, so it must be paired with
    /// ResumeDrawing on the same control.
    /// </summary>
    public static void SuspendDrawing(this Control control)
    {
      SendMessage(control.Handle, WM_SETREDRAW, false, 0);
    }
    public static void ResumeDrawing(this Control control)
    {
      SendMessage(control.Handle, WM_SETREDRAW, true, 0);
      // Refresh redraws the control and its children after painting is re-enabled.
      control.Refresh();
    }

    #endregion

    #region ValueList

    /// <summary>
    /// Adds a new ValueList to the layout on each call. When empty is given it comes first, and
    /// each string is both data value and display text.
    /// </summary>
    public static void CreateValueList(this UltraGridColumn source, IList<string> values, string empty = null)
    {
      ValueList list = source.Layout.ValueLists.Add();

      if (empty != null)
        list.ValueListItems.Add(empty, empty);

      foreach (string w in values)
        list.ValueListItems.Add(w, w);

      source.ValueList = list;
    }

    /// <summary>
    /// The optional empty pair is listed ahead of the pairs, keeping its own data and display
    /// values.
    /// </summary>
    public static void CreateValueList<T>(this UltraGridColumn source, DisplayPairList<T> pairs, DisplayPair<T> empty = null)
    {
      ValueList list = source.Layout.ValueLists.Add();

      if (empty != null)
        list.ValueListItems.Add(empty.DataValue, empty.DisplayValue);

      foreach (DisplayPair<T> w in pairs)
        list.ValueListItems.Add(w.DataValue, w.DisplayValue);

      source.ValueList = list;
    }

    /// <summary>
    /// A true cell shows the square character and a false cell shows a single space, so only true
    /// values are visibly marked.
    /// </summary>
    public static void CreateCheckMarkValueList(this UltraGridColumn source)
    {
      ValueList list = source.Layout.ValueLists.Add();

      list.ValueListItems.Add(true, "■");
      list.ValueListItems.Add(false, " ");

      source.ValueList = list;
    }

    #endregion

    public static void StaticWidth(this UltraGridColumn source, int width)
    {
      // Setting MinWidth and MaxWidth to the same value before Width pins the column;
      // StaticWidth(24) leaves all three at 24.
      source.MinWidth = source.MaxWidth = width;
      source.Width = width;
    }

    /// <summary>
    /// The band is not used; the call just forwards to the column overload.
    /// </summary>
    public static void StaticWidth(this UltraGridBand source, UltraGridColumn column, int width) => column.StaticWidth(width);
  }
}
