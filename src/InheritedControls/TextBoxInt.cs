/*
 * A digits-only text box whose number is kept inside a Min–Max range. Key presses other than
 * digits and a few control keys are dropped. Every text change is checked again: any stray
 * character resets the text to Min, and a value outside the range is replaced by the nearest
 * bound.
 */
using System;
using System.Windows.Forms;

namespace Panel.InheritedControls
{
    class TextBoxInt:TextBox
    {
        long min = 0;
        long max = Int64.MaxValue;

        public long Min
        {
            get { return min; }
            set { min = value; }
        }

        public long Max
        {
            get { return max; }
            set { max = value; }
        }

        public long Value
        {
            get 
            {
                // Empty text reads as 0, and digits too many for a long read as max.
                if(this.Text == "")
                    return 0;

                long value;
                return Int64.TryParse(this.Text, out value) ? value : max;
            }
            set { this.Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
	        base.OnKeyPress(e);

            // Codes 8, 3, 22 and 24 are Backspace, Ctrl+C, Ctrl+V and Ctrl+X, so editing and
            // clipboard shortcuts still get through.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 3 && e.KeyChar != 22 && e.KeyChar != 24)
                e.Handled = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            for (int x = 0; x < this.Text.Length; x++)
            {
                if (this.Text[x] < '0' || this.Text[x] > '9')
                {
                    // Any non-digit, such as a pasted "12a" or a minus sign, resets the text to
                    // Min and selects it, so the next keystroke replaces it.
                    this.Text = min.ToString();
                    this.Select(0, this.Text.Length);
                    break;
                }
            }

            // Deleting every digit shows Min, selected, instead of leaving the box empty.
            if (this.Text == "")
            {
                this.Text = min.ToString();
                this.Select(0, this.Text.Length);
            }
            else
            {
                // With Max 4294967295, typing one more digit after 4294967295 gives 42949672950,
                // which is replaced by Max with the caret at the end.
                if (Value < min)
                {
                    Value = min;
                    this.Select(this.Text.Length, 0);
                }
                else if (Value > max)
                {
                    Value = max;
                    this.Select(this.Text.Length, 0);
                }
                else
                {
                    // Rewriting the parsed number drops leading zeros, so "007" becomes "7".
                    this.Text = Convert.ToString(Value);

                    if (this.Text.Length == 1)
                        this.Select(1, 0);
                }
            }

            base.OnTextChanged(e);
        }
    }
}
