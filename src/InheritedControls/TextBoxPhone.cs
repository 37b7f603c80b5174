using System;
using System.Windows.Forms;

namespace Panel.InheritedControls
{
    class TextBoxPhone : TextBox
    {
        bool isValidChar(char c)
        {
            // A phone number holds only digits and '+'.
            if ((c < '0' || c > '9') && c != '+')
                return false;
            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Backspace (8), Ctrl+C (3), Ctrl+V (22) and Ctrl+X (24) pass too. Pasted text is
            // checked in OnTextChanged.
            if (!isValidChar(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 3 && e.KeyChar != 22 && e.KeyChar != 24)
            {
                e.Handled = true;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // As in TextBoxASCII, one invalid character clears the whole text.
            for (int x = 0; x < this.Text.Length; x++)
            {
                if (!isValidChar(this.Text[x]))
                {
                    this.Text = "";
                    break;
                }
            }

            base.OnTextChanged(e);
        }
    }
}
