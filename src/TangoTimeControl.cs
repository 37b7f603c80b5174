/*
 * Shows a duration as a whole number plus a unit of seconds, minutes or hours, and exposes it as
 * Time in milliseconds. Min and Max go straight to the inner TextBoxInt, so they limit the count
 * in the chosen unit, not the milliseconds.
 */
using System;
using System.Windows.Forms;

namespace Panel
{
    public partial class TangoTimeControl : UserControl
    {
        public TangoTimeControl()
        {
            InitializeComponent();
        }

        private void TangoTimeControl_Load(object sender, EventArgs e)
        {
            // Gives the text box the full width minus 91 pixels, which stay free for the unit
            // list. Controls 91 pixels wide or narrower keep the designer width.
            if (this.Width > 91)
            {
                textBoxInt.Width = this.Width - 91;
            }
        }

        public long Min
        {
            get { return textBoxInt.Min; }
            set { textBoxInt.Min = value; }
        }

        public long Max
        {
            get { return textBoxInt.Max; }
            set { textBoxInt.Max = value; }
        }
        /// <summary>
        /// tiempo en milisegundos
        /// </summary>
        public long Time
        {
            get
            {
                long time = textBoxInt.Value;
                // With no unit selected (index -1), the number is returned unscaled.
                switch (comboBox.SelectedIndex)
                {
                    case 0: time *= 1000; break;
                    case 1: time *= 60000; break;
                    case 2: time *= 3600000; break;
                }
                return time;
            }

            set
            {
                if (value != 0)
                {
                    // Picks the largest unit that divides the value exactly: 7200000 becomes 2
                    // hours and 90000 becomes 90 seconds. 1500 becomes 1 second, so the remainder
                    // is lost.
                    if (value % 3600000 == 0)
                    {
                        textBoxInt.Value = value / 3600000;
                        comboBox.SelectedIndex = 2;
                    }
                    else if (value % 60000 == 0)
                    {
                        textBoxInt.Value = value / 60000;
                        comboBox.SelectedIndex = 1;
                    }
                    else
                    {
                        textBoxInt.Value = value / 1000;
                        comboBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Zero is shown as 0 seconds.
                    textBoxInt.Value = value / 1000;
                    comboBox.SelectedIndex = 0;
                }
            }
        }
    }
}
