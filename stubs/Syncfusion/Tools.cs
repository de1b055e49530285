// Stand-in for Syncfusion's TextBoxExt, CurrencyTextBox, DoubleTextBox, AutoLabel and
// MultiColumnComboBox controls (Syncfusion.Windows.Forms.Tools), written for this project and
// built on the Windows Forms TextBox, Label and ComboBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>A TextBox that accepts the designer's BeginInit/EndInit and BeforeTouchSize.</summary>
    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>
    /// Shared part of CurrencyTextBox and DoubleTextBox: the value is shown formatted, and what
    /// the user types updates the value before TextChanged handlers run.
    /// </summary>
    public abstract class NumericTextBoxBase : TextBoxExt
    {
        bool showing;

        public bool AccessibilityEnabled { get; set; }

        protected abstract string FormatValue();
        protected abstract void ParseText(string text);

        protected void ShowValue()
        {
            showing = true;
            try { Text = FormatValue(); }
            finally { showing = false; }
        }

        public override void EndInit() => ShowValue();

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing) ParseText(Text);
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && "-.,()".IndexOf(c) < 0) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SelectAll();
        }

        protected override void OnLeave(EventArgs e)
        {
            ShowValue();
            base.OnLeave(e);
        }
    }

    /// <summary>Decimal value shown as currency with CurrencyDecimalDigits (current culture's symbol).</summary>
    public class CurrencyTextBox : NumericTextBoxBase
    {
        decimal value;
        int digits = 2;

        public CurrencyTextBox() => ShowValue();

        public decimal DecimalValue
        {
            get => value;
            set { this.value = value; ShowValue(); }
        }

        public int CurrencyDecimalDigits
        {
            get => digits;
            set { digits = value; ShowValue(); }
        }

        /// <summary>Background colour (same as BackColor).</summary>
        public Color BackGroundColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        protected override string FormatValue()
        {
            var format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            format.CurrencyDecimalDigits = digits;
            return value.ToString("C", format);
        }

        protected override void ParseText(string text) =>
            value = NumberText.TryParse(text, CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, out var d) ? d : 0m;
    }

    /// <summary>Double value shown as a number with NumberDecimalDigits.</summary>
    public class DoubleTextBox : NumericTextBoxBase
    {
        double value;
        int digits = 2;

        public DoubleTextBox() => ShowValue();

        public double DoubleValue
        {
            get => value;
            set { this.value = value; ShowValue(); }
        }

        public int NumberDecimalDigits
        {
            get => digits;
            set { digits = value; ShowValue(); }
        }

        protected override string FormatValue() => value.ToString("N" + digits, CultureInfo.CurrentCulture);

        protected override void ParseText(string text) =>
            value = NumberText.TryParse(text, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, out var d) ? (double)d : 0d;
    }

    /// <summary>Reads a number out of formatted text ("Rp12.000", "($5,000.50)", "3").</summary>
    static class NumberText
    {
        internal static bool TryParse(string text, string decimalSeparator, out decimal result)
        {
            var digits = new StringBuilder();
            bool point = false;
            foreach (char c in text)
            {
                if (char.IsDigit(c)) digits.Append(c);
                else if (!point && decimalSeparator.Length > 0 && c == decimalSeparator[0]) { digits.Append('.'); point = true; }
            }
            bool ok = decimal.TryParse(digits.ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result);
            if (ok && (text.IndexOf('-') >= 0 || text.IndexOf('(') >= 0)) result = -result;
            return ok;
        }
    }

    public enum AutoLabelPosition
    {
        Left,
        Top,
    }

    /// <summary>A label placed at its own Location; DX, DY, LabeledControl and Position are kept as set.</summary>
    public class AutoLabel : Label
    {
        public AutoLabel() => AutoSize = true;

        public int DX { get; set; }
        public int DY { get; set; }
        public Control? LabeledControl { get; set; }
        public AutoLabelPosition Position { get; set; }

        // One line, drawn even where the label is shorter than the font, as a fixed-size label shows it.
        protected override void OnPaint(PaintEventArgs e) =>
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.NoClipping);
    }

    /// <summary>A ComboBox (DataSource, DisplayMember, ValueMember, SelectedValue) with the designer's extra settings kept as plain values.</summary>
    public class MultiColumnComboBox : ComboBox, ISupportInitialize
    {
        public bool AllowFiltering { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
        public object? Filter { get; set; }
        public Color MetroColor { get; set; }
        public MetroColorTable? ScrollMetroColorTable { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        // Mono's ComboBox drops its selection when Enter reaches the text box, so a choice made
        // with the keyboard would keep its text but lose SelectedValue.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
