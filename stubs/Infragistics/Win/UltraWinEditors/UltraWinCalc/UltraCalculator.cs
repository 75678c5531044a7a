// Stand-in for Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator: a four-function calculator
// that takes key presses as button names ("0".."9", ".", "+", "-", "*", "/", "%", "+/-", "=", "C").
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
    public class UltraCalculator : Control, System.ComponentModel.ISupportInitialize
    {
        private string display = "0";
        private decimal accumulator;
        private string pending;
        private bool newEntry = true;

        public UltraCalculator()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
        }

        public bool ShowMemoryButtons { get; set; }

        /// <summary>The number shown, in the current culture.</summary>
        public string DisplayString { get { return display; } }

        private static string Separator { get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; } }

        /// <summary>Enters the text as if typed, one key a character.</summary>
        public void ParseString(string text)
        {
            foreach (char c in text ?? string.Empty)
                PushButton(c.ToString() == Separator ? "." : c.ToString());
        }

        public void PushButton(string button)
        {
            switch (button)
            {
                case "0": case "1": case "2": case "3": case "4": case "5": case "6": case "7": case "8": case "9":
                    display = newEntry || display == "0" ? button : display + button;
                    newEntry = false;
                    break;
                case ".":
                    if (newEntry) { display = "0"; newEntry = false; }
                    if (!display.Contains(Separator)) display += Separator;
                    break;
                case "+/-":
                    display = display.StartsWith("-") ? display.Substring(1) : display == "0" ? display : "-" + display;
                    break;
                case "+": case "-": case "*": case "/":
                    if (!newEntry || pending == null) Evaluate();
                    pending = button;
                    newEntry = true;
                    break;
                case "%":
                    // Percent of the running total: 200 + 10 % gives 200 + 20.
                    Show(accumulator * Current / 100m);
                    newEntry = false;
                    break;
                case "=":
                    Evaluate();
                    pending = null;
                    newEntry = true;
                    break;
                case "C":
                    display = "0"; accumulator = 0; pending = null; newEntry = true;
                    break;
            }
            Text = display;
            Invalidate();
        }

        private decimal Current
        {
            get { decimal d; return decimal.TryParse(display, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m; }
        }

        /// <summary>Applies the pending operation to the running total and shows the result.</summary>
        private void Evaluate()
        {
            var x = Current;
            switch (pending)
            {
                case "+": accumulator += x; break;
                case "-": accumulator -= x; break;
                case "*": accumulator *= x; break;
                case "/":
                    if (x == 0) { display = "Cannot divide by zero"; accumulator = 0; return; }
                    accumulator /= x; break;
                default: accumulator = x; break;
            }
            Show(accumulator);
        }

        private void Show(decimal value) { display = value.ToString("0.############", CultureInfo.CurrentCulture); }

        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Enter || base.IsInputKey(keyData); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            string k = e.KeyChar == '\r' ? "=" : e.KeyChar.ToString() == Separator ? "." : e.KeyChar == '\u001b' ? "C" : e.KeyChar.ToString();
            PushButton(k);
            e.Handled = true;
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(4, 4, Width - 8, Font.Height + 8);
            e.Graphics.FillRectangle(SystemBrushes.Window, r);
            ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.Sunken);
            TextRenderer.DrawText(e.Graphics, display, Font, Rectangle.Inflate(r, -4, 0), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinEditors.Calculator
{
    /// <summary>The names of the calculator's own keys, as PushButton takes them.</summary>
    public static class CalculatorKeys
    {
        public const string Equals = "=";
        public const string Clear = "C";
        public const string Negate = "+/-";
    }
}
