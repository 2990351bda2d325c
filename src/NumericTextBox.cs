/*
 * A text box that filters keystrokes so that only number-like input is typed. OnKeyPress lets
 * through digits, the current culture's decimal separator and negative sign, one further
 * resource-defined character, and a space when allowSpace is set. Any other key is marked handled
 * and dropped. ReadInt and ReadDecimal parse the whole Text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public sealed class NumericTextBox : TextBox
{
    private bool allowSpace;

    private static System.Collections.Generic.List<WeakReference> instances = new System.Collections.Generic.List<WeakReference>();
    public NumericTextBox()
    {
        lock (instances)
            instances.Add(new WeakReference(this));
        allowSpace = false;
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        base.OnKeyPress(e);
        // The separator and sign are read from CurrentCulture on every keystroke, so they follow
        // culture changes; a separator longer than one character never equals a single key, so it
        // is blocked.
        var numberFormat = CultureInfo.CurrentCulture.NumberFormat;
        string decimalSeparator = numberFormat.NumberDecimalSeparator;
        string negativeSign = numberFormat.NegativeSign;
        char keyChar = e.KeyChar;
        string keyText = keyChar.ToString();
        bool matches = char.IsDigit(e.KeyChar);
        if (matches)
            return;
        matches = keyText.Equals(decimalSeparator);
        if (matches)
            return;
        else
        {
            matches = keyText.Equals(negativeSign);
            if (matches)
            {
                return;
            }
            else
            {
                matches = Operators.CompareString(Conversions.ToString(e.KeyChar), ResourceStrings.GetString(-1686508118), false) == 0;
                if (matches)
                    return;
                int spaceAllowed;
                // A space passes only when allowSpace is true; the flag starts false in the
                // constructor.
                if (!allowSpace || e.KeyChar != ' ')
                    spaceAllowed = 0;
                else
                    spaceAllowed = 1;
                matches = (spaceAllowed != 0);
                if (matches)
                    return;
                // Setting Handled stops the character from reaching the text.
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Filtering is per keystroke and accepts separators and signs in any position, so Text can
    /// still be invalid and int.Parse can throw FormatException or OverflowException.
    /// </summary>
    public int ReadInt()
    {
        return int.Parse(Text);
    }

    public decimal ReadDecimal()
    {
        return decimal.Parse(Text);
    }

    public bool GetAllowSpace()
    {
        return allowSpace;
    }

    public void SetAllowSpace(bool value)
    {
        allowSpace = value;
    }
}
