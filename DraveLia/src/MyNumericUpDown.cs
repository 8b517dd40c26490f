/*
 * Each wheel event moves Value by one Increment in the wheel's direction, clamped to Minimum and
 * Maximum. The base wheel handling is never called, and a zero Delta changes nothing.
 */
using System.Windows.Forms;

namespace DraveLia
{
    /// <summary>
    /// Steps the value by one increment per mouse wheel notch, unless read-only.
    /// </summary>
    public class MyNumericUpDown : NumericUpDown
    {
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            HandledMouseEventArgs HEA = e as HandledMouseEventArgs;
            if (HEA != null)
            {
                // Set before the read-only check, so the event is consumed even when the value
                // cannot change.
                HEA.Handled = true;
            }

            if (this.ReadOnly)
            {
                return;
            }

            else if (e.Delta > 0)
            {
                // Example: Value 9.5, Increment 1, Maximum 10 gives 10 rather than 10.5, which the
                // Value setter would reject.
                if (this.Value + this.Increment > this.Maximum)
                {
                    this.Value = this.Maximum;
                }
                else
                {
                    this.Value = this.Value + this.Increment;
                }
            }
            else if (e.Delta < 0)
            {
                if (this.Value - this.Increment < this.Minimum)
                {
                    this.Value = this.Minimum;
                }
                else
                {
                    this.Value = this.Value - this.Increment;
                }
            }
        }
    }
}
