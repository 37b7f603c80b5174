/*
 * A text box that accepts only characters up to code 127. It blocks other characters at key press,
 * and clears the whole text if any arrive another way, such as pasting.
 */
using System;
using System.Windows.Forms;

namespace Panel.InheritedControls
{
    class TextBoxASCII : TextBox
    {
        bool isValidChar(char c)
        {
            if (c > 127)
                return false;
            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if(!isValidChar(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            for (int x = 0; x < this.Text.Length; x++)
            {
                if (!isValidChar(this.Text[x]))
                {
                    // Clearing Text raises this method again, and that second pass finds the empty
                    // string and stops.
                    this.Text = "";
                    break;
                }
            }

            base.OnTextChanged(e);
        }
    }
}
