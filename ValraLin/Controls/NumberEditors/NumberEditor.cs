/*
 * A numeric text editor built on the Infragistics UltraTextEditor that keeps its text as a decimal
 * with a fixed number of fraction digits (DecimalLength), limited to Minimum..Maximum. OnKeyPress
 * filters each keystroke and moves the caret and selection so that typing overwrites digits, and
 * the separator and sign stay in place. ClearSelection turns a selection into repeated DeleteText
 * calls, and DeleteText never removes the '.' separator. The typed value accessors parse
 * textValue, and their setters format it with "F" plus decimalLength. When focus leaves,
 * OnValidating calls ValidateValue, which beeps and rewrites out-of-range or unparsable text, then
 * normalizes the digits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;


namespace ValraLin.Controls.NumberEditors
{
    [System.ComponentModel.ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    [System.ComponentModel.DefaultEvent("ValueChanged")]
    [System.ComponentModel.DefaultProperty("Value")]

    public class NumberEditor : Infragistics.Win.UltraWinEditors.UltraTextEditor
    {
        /// <summary>
        /// Bounds are enforced only when the Minimum or Maximum setter runs and during validation,
        /// not while the user is typing.
        /// </summary>
        decimal minimum = 0; decimal maximum = Int32.MaxValue;
        /// <summary>
        /// Fraction digit count used in every "F" format string; 0 puts the editor in integer mode,
        /// where the '.' key is swallowed.
        /// </summary>
        int decimalLength = 0;
        /// <summary>
        /// The separator and sign are fixed characters compared directly against KeyChar and Text.
        /// </summary>
        char decimalSeparator = '.';
        char negativeSign = '-';
        List<string> numberSymbols;

        public NumberEditor() : base()
        {
            // These defaults match the DefaultValue attributes below, so the designer does not
            // serialize the properties when they are left unchanged.
            this.AllowNegative = false;
            this.AllowNull = false;
            this.minimum = 0;
            this.maximum = Int32.MaxValue;
            this.decimalLength = 0;
            this.textValue = "0";
            this.numberSymbols = new List<string> { "-", "." };
            this.Multiline = false;
            this.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
        /// <summary>
        /// Number can be negative or not.
        /// </summary>
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("Number can be negative or not.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowNegative { get; set; }
        /// <summary>
        /// Number can be null or not.
        /// </summary>
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("Number can be negative or not.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowNull { get; set; }
        /// <summary>
        /// 소숫점 자리수를 0과 10의 범위에서 설정할 수 있습니다. (기본 속성값;0)
        /// </summary>
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("Set/Get dot length(0 is integer, 10 is maximum).")]
        [System.ComponentModel.DefaultValue(0)]
        public int DecimalLength
        {
            get { return this.decimalLength; }
            set
            {
                // Out-of-range input falls back to 0 rather than being clamped, so setting 12
                // gives integer mode. Non-empty text is then reformatted; for example, 7 with a
                // new length of 2 becomes "7.00".
                if (this.decimalLength != value)
                {
                    if (value < 0 || value > 10)
                    {
                        this.decimalLength = 0;
                    }
                    else
                    {
                        this.decimalLength = value;
                    }
                    if (!this.Empty)
                    {
                        this.Text = AsDecimal.ToString(string.Format("F{0}", this.decimalLength));
                    }
                }
            }
        }
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("Set/Get minimum value.")]
        [System.ComponentModel.DefaultValue(typeof(Decimal), "0")]
        public decimal Minimum
        {
            get { return this.minimum; }
            set
            {
                // Only raising Minimum above the current value changes the text: with a value of
                // 5, Minimum = 10 rewrites the text as "10" through the Value setter.
                this.minimum = value;
                if (!this.Empty && AsDecimal < this.minimum)
                {
                    this.Value = this.minimum;
                }
            }
        }
        /// <summary>
        /// 숫자 에디터의 최대값 설정한다. (기본 값; Int32.Maxvalue)
        /// </summary>
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("Set/Get maximum value.")]
        [System.ComponentModel.DefaultValue(typeof(Decimal), "2147483647")]
        public decimal Maximum
        {
            get { return this.maximum; }
            set
            {
                // Lowering Maximum below the current value pulls the value down through the Value
                // setter; raising it leaves the text alone.
                this.maximum = value;
                if (!this.Empty && AsDecimal > this.maximum)
                {
                    this.Value = this.maximum;
                }
            }
        }
        /// <summary>
        /// 숫자 에디터의 값이 비어있는지 판단합니다. (Null값이 true 돌려줍니다.)
        /// </summary>
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("Get whether the value is null.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Empty
        {
            // Tests textValue rather than Text.
            get { return this.textValue.Empty(); }
        }

        /// <summary>
        /// AllowNull이 설정되어 있고 텍스트값이 없으면, Null값을 반환합니다.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object Value
        {
            get
            {
                // Null is returned only when AllowNull is set and Text is empty; otherwise
                // AsDecimal is returned, which gives 0 for unparsable text.
                if (this.AllowNull && this.Text.Empty())
                    return null;
                return this.AsDecimal;
            }
            set
            {
                // Null or empty input clears the text only when AllowNull is set. Otherwise the
                // input's string form is parsed, and null or unparsable input becomes zero, so
                // "abc" with DecimalLength 2 gives "0.00".
                if (AllowNull)
                {
                    if (value == null || value.ToString().Empty())
                    {
                        this.Text = string.Empty;
                        return;
                    }
                }
                if (decimal.TryParse(value?.ToString(), out decimal result))
                {
                    this.Text = result.ToString($"F{decimalLength}");
                }
                else
                {
                    this.Text = 0.ToString($"F{decimalLength}");
                }
            }
        }

        /// <summary>
        /// AllowNull이 설정되어 있고 텍스트값이 없으면, Null값을 반환합니다.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object AsNullableInteger
        {
            get
            {
                // Uses the same null rule as Value, otherwise returns the truncated and saturated
                // AsInteger.
                if (this.AllowNull && this.Text.Empty())
                    return null;
                return this.AsInteger;
            }
            set
            {
                // The setter goes through Value, so the stored text keeps DecimalLength fraction
                // digits and is not truncated to an integer.
                this.Value = value;
                return;
            }
        }

        /// <summary>
        /// 숫자 에디터의 값을 Decimal값으로 설정하거나 읽어옵니다.
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Get/Set value as a decimal.")]
        [DefaultValue(typeof(decimal), "0")]
        public decimal AsDecimal
        {
            get
            {
                // Empty or unparsable textValue reads as 0.
                if (textValue.Empty())
                    return 0.0M;
                if (decimal.TryParse(textValue, out decimal temp))
                    return temp;
                else
                    return 0.0M;
            }
            set
            {
                // No range check happens here; Minimum and Maximum are applied only on validation.
                Text = value.ToString("F" + decimalLength);
            }
        }

        /// <summary>
        /// 숫자 에디터의 값을 Int32로 돌려씁니다.
        /// </summary>  
        [System.ComponentModel.Description("Gets the value as an integer.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AsInteger
        {
            get
            {
                // Values are saturated to the Int32 range before the cast, and the cast truncates
                // toward zero, so -3.7 gives -3.
                if (this.AsDecimal > Int32.MaxValue)
                    return Int32.MaxValue;
                if (this.AsDecimal < Int32.MinValue)
                    return Int32.MinValue;
                return (int)this.AsDecimal;
            }
        }
        /// <summary>
        /// 숫자 에디터의 값을 Float로 돌려씁니다.
        /// </summary>
        [System.ComponentModel.Description("Gets the value as an integer.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float AsFloat
        {
            get
            {
                // The decimal-to-float conversion can lose precision for long values.
                return (float)this.AsDecimal;
            }
        }

        /// <summary>
        /// 숫자 에디터의 값을 Double로 돌려씁니다.
        /// </summary> 
        [System.ComponentModel.Description("Gets the value as an double.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double AsDouble
        {
            get
            {
                return (double)this.AsDecimal;
            }
        }

        /// <summary>
        /// The override exists to attach DefaultValue("0") and to hide Text from designer
        /// serialization.
        /// </summary>
        [DefaultValue("0")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text { get => base.Text; set => base.Text = value; }

        /// <summary>
        /// 키보드에 의한 입력문자들을 제어한다.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // The base handlers run first; read-only editors skip all filtering.
            base.OnKeyPress(e);
            if (ReadOnly == true)
                return;
            // Enter, Ctrl+C (3), Ctrl+V (22), Ctrl+X (24) and Backspace pass through unhandled so
            // the control processes them normally.
            if (e.KeyChar == '\r' || e.KeyChar == (char)3 ||
                e.KeyChar == (char)22 || e.KeyChar == (char)24 ||
                e.KeyChar == (char)Keys.Back)
                return;

            //입력된 문자열중에 '.'과 '-'이 처음으로 발생시에는 허용해야함
            if (this.decimalLength == 0 && e.KeyChar == decimalSeparator) //'.' 문자 입력시
            {
                e.Handled = true;//가로챔
                return;
            }
            // When the text already has a sign, '-' is let through here so that the toggle branch
            // below can remove it.
            if (this.AllowNegative == false && e.KeyChar == negativeSign && this.Text.IndexOf(negativeSign) < 0)
            {
                //'-' 문자 입력시 Not AllowNegative 프로퍼티가 false이고 중복되지 않으면
                e.Handled = true;//가로챔
                return;
            }

            // Any other character that is not a digit, sign or separator is swallowed.
            if (char.IsDigit(e.KeyChar) == false && e.KeyChar != negativeSign && e.KeyChar != decimalSeparator)
            {
                e.Handled = true;//가로챔
                return;
            }
            // Caps the text at 27 characters; '-' is exempt because it toggles the sign rather
            // than adding a character.
            if (this.Text.Length >= 27 && e.KeyChar != negativeSign)
            {
                e.Handled = true;//가로챔
                return;
            }
            // For '.' and '-' the selection is collapsed while the caret is kept. For a digit, the
            // selected text is deleted first so the digit takes its place.
            if (e.KeyChar == decimalSeparator || e.KeyChar == negativeSign)
            { this.SelectionLength = 0; }
            else
            { ClearSelection(); }

            // Moves a caret sitting before a leading '-' to just after it, so digits are never
            // typed in front of the sign.
            bool negatvieChecked = this.Text.FirstOrDefault() == negativeSign;
            if (negatvieChecked && this.SelectionStart == 0)
                this.SelectionStart = 1;
            int dotSeparator = 0;

            //'-' 문자 입력시
            if (e.KeyChar == negativeSign)
            {
                // The sign is toggled at the front whatever the caret position, and the caret
                // shifts by one to stay beside the same digit. The key is marked handled so the
                // character itself is not inserted.
                int selectionStart = this.SelectionStart;
                if (!negatvieChecked)
                {
                    this.Text = negativeSign.ToString() + this.Text;
                    this.SelectionStart = selectionStart + 1;

                }
                else
                {
                    this.Text = this.Text.Substring(1, this.Text.Length - 1);
                    if (selectionStart >= 1)
                        this.SelectionStart = selectionStart - 1;
                    else
                        this.SelectionStart = 0;
                }
                e.Handled = true;//가로챔
                return;
            }

            // This is the position just after the separator, or 0 when there is none; for "12.34"
            // it is 3.
            dotSeparator = this.Text.IndexOf(decimalSeparator) + 1;

            //'.' 문자 입력시
            if (e.KeyChar == decimalSeparator)
            {
                // When a separator already exists, pressing '.' only jumps the caret past it.
                // Otherwise the key falls through unhandled and the control inserts it, unless the
                // editor is in integer mode.
                if (dotSeparator > 0) //'.' 문자
                {
                    this.SelectionStart = dotSeparator;
                    e.Handled = true;//가로챔
                    return;
                }
                //TextBox.Text의 값이 정수시에 '.' 문자 입력금지
                if (this.decimalLength == 0)
                    e.Handled = true;
                return;
            }



            //TextBox.Text 값이 문자열로서 '0'일때
            if (this.Text == "0")
            {
                // Selecting the lone zero lets the typed digit replace it, so "0" followed by '5'
                // becomes "5".
                this.SelectionStart = 0;
                this.SelectionLength = 1;
                return;
            }
            if (this.Text == negativeSign.ToString() + "0") //TextBox.Text 값이 문자열로서 '-0' 일때
            {
                // Selects the zero after the sign, so "-0" followed by '5' becomes "-5".
                this.SelectionStart = 1;
                this.SelectionLength = 1;
                return;
            }

            //정수부.decimalLength
            //소숫점 이하 자리수가 있을때
            if (decimalLength > 0)
            {

                //TextBox.Text 비교하여 맨 앞자리(left most digit)가 0이고, TextBox.Text 의 소숫점 자리가 2 일때  
                //SelectionStart 속성값이 0이나 1 일때
                if (this.Text.FirstOrDefault() == '0' && dotSeparator == 2 && this.SelectionStart <= 1)
                {
                    // In "0.xx" with the caret at 0 or 1, the leading zero is selected so it is
                    // overwritten; for example, "0.50" with '3' becomes "3.50".
                    this.SelectionStart = 0;
                    this.SelectionLength = 1;
                    return;
                }

                //TextBox.Text 비교하여 맨 앞자리(left most digit)가 음수'-'이고
                //TextBox.Text 의 소숫점 자리가 3 일때  
                //SelectionStart 속성값이 1이나 2 일때
                if (this.Text.Length >= 2)
                {
                    if (this.Text.Substring(0, 2) == negativeSign.ToString() + "0" && dotSeparator == 3 && this.SelectionStart <= 2)
                    {
                        // The same rule applies to "-0.xx", where the zero after the sign is
                        // selected.
                        this.SelectionStart = 1;
                        this.SelectionLength = 1;
                        return;
                    }
                }
                // A caret after the last allowed fraction digit blocks the key; in "1.25" with
                // DecimalLength 2, position 4 accepts nothing.
                if (dotSeparator != 0 && this.SelectionStart == dotSeparator + decimalLength)
                {
                    e.Handled = true;
                    return;
                }
                if (this.SelectionStart >= dotSeparator)
                {
                    // Inside the fraction, the next digit is selected so typing overwrites it and
                    // the digit count stays fixed.
                    this.SelectionLength = 1;
                    return;
                }

                if (this.SelectionStart < (dotSeparator - 1))
                    this.SelectionLength = 0;
            }
        }

        /// <summary>
        /// A selection covering the whole text resets it to empty (with AllowNull) or to a
        /// formatted zero. Otherwise the caret moves to the end of the selection and DeleteText
        /// runs once per selected character, not counting the '.', which DeleteText steps over.
        /// Selecting "2.3" in "12.34" gives two deletions: "12.40", then "1.40".
        /// </summary>
        private void ClearSelection()
        {
            /// 선택된 텍스트가 없을 때는 그냥 리턴
            if (this.SelectionLength == 0)
                return;

            ///선택된 텍스트가 누락없이, 모든 텍스트 일 때는 Text를 공백으로(Value는 null이 됨)
            if (this.SelectedText.Length == this.Text.Length && this.AllowNull)
            {
                this.Text = string.Empty;
                return;
            }

            ///선택된 텍스트가 누락없이, 모든 텍스트 일 때는 Text를 0으로
            if (this.SelectedText.Length == this.Text.Length)
            {
                this.Text = 0.ToString("F" + decimalLength);
                return;
            }

            int length = this.SelectedText.Length;
            if (this.SelectedText.IndexOf(decimalSeparator) >= 0)
                length--;

            this.SelectionStart += this.SelectedText.Length;
            this.SelectionLength = 0;

            for (int i = 1; i <= length; i++)
            {
                DeleteText(Keys.Back);
            }

        }

        /// <summary>
        /// 삭제키 입력시 셀렉션에 의해 커서 위치와 셀렉션 위치가 달라짐을 처리한다.
        /// </summary>
        /// <param name="key"></param>
        private void DeleteText(Keys key)
        {
            /// 커서가 있는 위치 
            int CursorPosition = this.SelectionStart;

            ///현재 키가 Delete 일때
            if (key == Keys.Delete)
            {
                // The caret advances so that the shared removal code below always drops the
                // character at CursorPosition - 1, exactly as a Backspace would.
                CursorPosition++;           //커서를 우측으로 한칸 이동

                /// 마지막이면 증가하지 않음
                if (CursorPosition > this.Text.Length)
                    return;

                ///지워지는 커서가 가 구분값(FloatSeparator)이면...(때문에 커서를 우측으로 한 칸 더 이동)
                if (this.IsSeparator(CursorPosition - 1))
                    CursorPosition++;
            }
            /// 현재 키가 Back일 때
            else
            {
                /// 처음이면 감소하지 않음
                if (CursorPosition == 0)
                    return;
                /// 지우려는 커서가 구분값(FloatSeparator)이면...(때문에 한 칸 더 좌로 이동
                if (this.IsSeparator(CursorPosition - 1))
                    CursorPosition--;
            }

            /// 지우려는 커서가 (다른 판단에 의해 한 칸 더 이동 후) 처음이면 감소하지 않음
            if (CursorPosition == 0)
                return;

            /// 지우려는 커서가 (다른 판단에 의해 한 칸 더 이동 후) 마지막이면 감소하지 않음
            if (CursorPosition > this.Text.Length)
                return;

            // floatIndex is -1 when there is no separator, so the fraction branch is skipped in
            // that case.
            int floatIndex = this.Text.IndexOf(decimalSeparator);
            bool minus = this.Text.IndexOf(negativeSign) >= 0;

            ///소숫점 이하일때
            if (CursorPosition > floatIndex && floatIndex >= 0)
            {
                // Removing a fraction digit appends "0" to keep the digit count fixed; Backspace
                // at caret 4 in "1.25" gives "1.20" with the caret at 3.
                this.Text = this.Text.Substring(0, CursorPosition - 1) + this.Text.Substring(CursorPosition, this.Text.Length - CursorPosition) + "0";
                this.SelectionStart = CursorPosition - 1;
                return;
            }

            ///커서가 제일 좌측에 있을 때 숫자가음이거나 소수점일 때
            if (CursorPosition == 1 & minus)
            {
                // Removes the first character. A lone "-" becomes "0", and if the separator would
                // end up first, a "0" is put before it.
                if (this.Text.Length == 1)
                    this.Text = "0";
                else if (floatIndex == 1)
                    this.Text = "0" + this.Text.Substring(1, this.Text.Length - 1);
                else
                    this.Text = this.Text.Substring(1, this.Text.Length - 1);
                this.SelectionStart = 0;
                return;
            }

            ///커서가 제일 좌측에 있을 때
            if (CursorPosition == 1)
            {
                // Removing the only integer digit leaves a zero instead: "5.25" becomes "0.25",
                // and "5" becomes "0".
                if (floatIndex == 1 || this.Text.Length == 1)
                {
                    this.Text = "0" + this.Text.Substring(1, this.Text.Length - 1);
                    this.SelectionStart = 1;
                    return;
                }

            }
            // "-5" with the caret after the digit becomes "-0" rather than a bare sign.
            if (minus && CursorPosition == 2 && this.Text.Length == 2)
            {
                this.Text = negativeSign.ToString() + "0";
                this.SelectionStart = 1;
                return;
            }

            // "-5.25" with the caret after the 5 becomes "-0.25", so the integer part keeps at
            // least one digit.
            if (minus && CursorPosition == 2 && floatIndex == 2)
            {
                this.Text = negativeSign.ToString() + "0" + this.Text.Substring(2, this.Text.Length - 2);
                this.SelectionStart = 1;
                return;
            }

            // Ordinary removal: "123" with the caret at 2 becomes "13" with the caret at 1.
            this.Text = this.Text.Substring(0, CursorPosition - 1) + this.Text.Substring(CursorPosition, this.Text.Length - CursorPosition);
            this.SelectionStart = CursorPosition - 1;

        }


        /// <summary>
        /// 구분자인지 판단
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        bool IsSeparator(int index)
        {
            // Both callers keep the index within the text: the Backspace path has CursorPosition ≥
            // 1, and the Delete path has CursorPosition ≤ Length.
            return this.IsSeparator(this.Text[index]);
        }

        /// <summary>
        /// 구분자인지 판단
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        bool IsSeparator(char c)
        {
            if (c == decimalSeparator)
                return true;
            return false;
        }

        /// <summary>
        /// 텍스트박스의 에디터 값을 검증하며, 잘못된 값인 경우 잘못된 값을
        /// 최소값 또는 최대값으로 변경하여 return.
        /// </summary>
        bool ValidateValue()
        {
            // Returns true only for parsable text within range, or for empty text with AllowNull.
            // Every other case rewrites Text and returns false.
            if (textValue.Empty())
            {
                if (this.AllowNull)
                    return true;

                // Empty text in a non-nullable editor becomes a formatted zero.
                Text = 0.ToString("F" + decimalLength);
                return false;
            }

            ///정수형
            if (decimalLength == 0)
            {
                // Integer mode parses as Int32, so text containing '.' or lying beyond the Int32
                // range fails and is reset.
                if (Int32.TryParse(textValue, out int value))
                {
                    if ((decimal)value < this.minimum)
                    {
                        // Out-of-range values beep and snap to the nearer bound; with Maximum 100,
                        // "150" becomes "100".
                        Console.Beep();
                        Text = this.minimum.ToString("F" + decimalLength);
                        return false;
                    }
                    else if ((decimal)value > maximum)
                    {
                        Console.Beep();
                        Text = this.maximum.ToString("F" + decimalLength);
                        return false;
                    }
                    return true;
                }
                else
                {
                    Console.Beep();
                    Text = (this.AllowNull == true ? string.Empty : "0");
                }
            }
            else ///실수형
            {
                // Decimal mode parses with decimal.TryParse, which accepts a wider range and
                // fraction digits.
                if (Decimal.TryParse(textValue, out decimal value))
                {
                    if (value < this.minimum)
                    {
                        Console.Beep();
                        Text = this.minimum.ToString("F" + decimalLength);
                        return false;
                    }
                    else if (value > maximum)
                    {
                        Console.Beep();
                        Text = this.maximum.ToString("F" + decimalLength);
                        return false;
                    }
                    return true;
                }
                else
                {
                    Console.Beep();
                    Text = (this.AllowNull == true ? string.Empty : 0.ToString("F" + decimalLength));
                }


            }
            return false;
        }

        /// <summary>
        ///  에디터에서 포커스가 벗어날 때   발생한다.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // After a successful check, the text is reformatted to the fixed digit count, so "3.5"
            // with DecimalLength 2 becomes "3.50".
            if (this.ValidateValue())
            {
                /// 에디터의 텍스트에 값이 있으면 Text 프로퍼티를 해당 DecimalLength의 값으로 셋팅
                if (textValue.Empty() == false)
                    Text = AsDecimal.ToString($"F{decimalLength}");
                ///  AllowNull 프로퍼티가 true가 아니고 Text 프로퍼티의 값이 NULL이면...
                /// 해당 DecimalLength의 값으로 셋팅
                else if (!this.AllowNull && textValue.Empty())
                    Text = 0.ToString($"F{decimalLength}");
            }
            // e.Cancel is never set, so focus always leaves the editor. The base handlers run last
            // and therefore see the corrected text.
            base.OnValidating(e);
        }



        /// <summary>
        /// 숫자 에디터에 지정값을 설정하거나 지운다.
        /// </summary>
        public void SetOrClear(decimal value, decimal clear)
        {
            // A value equal to the clear sentinel empties the editor instead; SetOrClear(0, 0)
            // leaves a nullable editor blank.
            if (value.Equals(clear))
            {
                Clear();
                return;
            }
            this.Value = value;
        }

        /// <summary>
        /// 에디터의 모든 값을 제거하고, 에디터 생성직후의 상태로 리셋한다.
        /// </summary>
        public new void Clear()
        {
            // Declared with new, so a call made through a base-type reference runs the base Clear
            // instead of this version.
            if (AllowNull)
                base.Clear();
            else base.Text = 0.ToString($"F{decimalLength}");
        }
    }
}
