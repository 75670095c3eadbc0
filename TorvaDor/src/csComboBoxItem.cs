/*
 * Holds a display text, integer value and type; ToString returns the text.
 */
using System;

internal class csComboBoxItem
{
    public string Text { get; set; }
    public int Value { get; set; }
    public Type TipoDato { get; set; }

    public override string ToString()
    {
        return Text;
    }
}
