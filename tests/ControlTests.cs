/*
 * Exercises the input controls on their own, with no form shown: TangoTimeControl's choice of
 * unit, TextBoxInt's bounds, the clearing of invalid text and TextBoxPhone's key filter. Private
 * members are looked up by their field or method names as strings, so renaming them breaks these
 * tests.
 */
using System.Windows.Forms;
using Panel;
using Panel.InheritedControls;
using Xunit;

namespace Tests
{
    public class ControlTests
    {
        [Fact]
        public void timeControlShowsTheLargestExactUnit()
        {
            TangoTimeControl time = new TangoTimeControl();
            ComboBox unit = Reflect.get<ComboBox>(time, "comboBox");
            TextBoxInt number = Reflect.get<TextBoxInt>(time, "textBoxInt");

            // 7200000 is exactly 2 × 3600000, so unit 2 is shown with the number 2.
            time.Time = 7200000;
            Assert.Equal(2, unit.SelectedIndex);
            Assert.Equal("2", number.Text);
            // 90000 is 1.5 times 60000, not a whole number, so it drops to unit 0 and keeps its
            // exact value.
            time.Time = 90000;
            Assert.Equal(0, unit.SelectedIndex);
            Assert.Equal(90000, time.Time);
            // 1500 reads back as 1000: the smallest unit is 1000, and its fraction is lost.
            time.Time = 1500;
            Assert.Equal(1000, time.Time);

            number.Text = "5";
            unit.SelectedIndex = 1;
            // 5 in unit 1 gives 300000, so unit 1 is 60000.
            Assert.Equal(300000, time.Time);
        }

        [Fact]
        public void textBoxIntKeepsDigitsWithinBounds()
        {
            TextBoxInt box = new TextBoxInt();
            box.Min = 3;
            // 9999999999 is larger than both int and uint can hold, so Value is wider than 32
            // bits.
            box.Max = 9999999999;

            // Non-digit text and empty text both fall back to Min.
            box.Text = "12a";
            Assert.Equal("3", box.Text);
            box.Text = "";
            Assert.Equal("3", box.Text);
            box.Text = "1";
            Assert.Equal(3, box.Value);
            box.Text = "99999999999";
            Assert.Equal(9999999999, box.Value);
            box.Text = "0070";
            Assert.Equal("70", box.Text);
            // 21 digits overflow even a 64-bit long, and the value still clamps to Max.
            box.Text = "123456789012345678901";
            Assert.Equal(9999999999, box.Value);

            int changes = 0;
            box.TextChanged += (sender, e) => changes++;
            box.Text = "42";
            Assert.NotEqual(0, changes);
        }

        [Fact]
        public void textBoxesClearInvalidText()
        {
            TextBoxASCII ascii = new TextBoxASCII();
            ascii.Text = "ZONA 1";
            Assert.Equal("ZONA 1", ascii.Text);
            ascii.Text = "AÑO";
            Assert.Equal("", ascii.Text);

            TextBoxPhone phone = new TextBoxPhone();
            phone.Text = "+5491112345678";
            Assert.Equal("+5491112345678", phone.Text);
            phone.Text = "+54 911";
            Assert.Equal("", phone.Text);

            int changes = 0;
            ascii.TextChanged += (sender, e) => changes++;
            phone.TextChanged += (sender, e) => changes += 100;
            ascii.Text = "ZONA 2";
            phone.Text = "+549";
            // The weights 1 and 100 make 101 mean that each box raised TextChanged exactly once
            // for its valid text.
            Assert.Equal(101, changes);
        }

        [Fact]
        public void textBoxPhoneLetsThroughOnlyPhoneKeys()
        {
            TextBoxPhone phone = new TextBoxPhone();
            // Digits, '+', backspace and the Ctrl+C, Ctrl+V and Ctrl+X characters 3, 22 and 24
            // must all pass.
            foreach (char key in "0+9\b\u0003\u0016\u0018")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                Reflect.call(phone, "OnKeyPress", e);
                Assert.False(e.Handled);
            }
            foreach (char key in "a -#")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                Reflect.call(phone, "OnKeyPress", e);
                Assert.True(e.Handled);
            }
        }
    }
}
