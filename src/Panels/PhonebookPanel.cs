/*
 * Builds a grid at runtime with one phone box, one name box and one row of permission checkboxes
 * per phonebook slot, plus a last row for unlisted phones that reuses checkboxes placed in the
 * designer. Each permission column also gets a "check all" header box. Two flags stop the per-box
 * handler and the header handler from re-triggering each other while they sync a column and its
 * header. The two scroll bars move the inner panels by negative offsets. saveConfig and loadConfig
 * copy values between the controls and a TangoConfig, and phone numbers are pushed to the
 * registered phonebook controls after a load and whenever the panel validates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TangoConfig_DLL;

namespace Panel.Panels
{
    public partial class PhonebookPanel : UserControl, IConfigPanel
    {
        /// <summary>
        /// Index i in the phone and name arrays matches conf.phonebook[i] and row i of
        /// checkBoxPermArray.
        /// </summary>
        private Panel.InheritedControls.TextBoxPhone[] textBoxPhoneArray = new Panel.InheritedControls.TextBoxPhone[TangoConfig.phonebookSize];
        private Panel.InheritedControls.TextBoxASCII[] textBoxNameArray = new Panel.InheritedControls.TextBoxASCII[TangoConfig.phonebookSize];
        /// <summary>
        /// Rows 0 to phonebookSize-1 are phonebook entries created in the constructor, and row
        /// phonebookSize holds the unlisted-phone checkboxes from the designer. Column 0 gates the
        /// other columns of its row.
        /// </summary>
        private CheckBox[,] checkBoxPermArray = new CheckBox[TangoConfig.phonebookSize + 1, TangoConfig.permsCount];
        private CheckBox[] checkBoxCheckAllArray = new CheckBox[TangoConfig.permsCount];

        /// <summary>
        /// This flag is cleared while checkBoxCheckAll_CheckedChanged sets a whole column, so the
        /// per-box handler does not rewrite the header halfway through.
        /// checkAllEventCheckedChangedEnabled is cleared while the per-box handler sets a header,
        /// so that change does not spread back to the column.
        /// </summary>
        bool permsEventCheckedChangedEnabled = true;
        bool checkAllEventCheckedChangedEnabled = true;

        /// <summary>
        /// The list is static, so it is shared by every PhonebookPanel instance, and
        /// updatePhonebookControls on any instance writes to all registered controls.
        /// </summary>
        private static List<Panel.Controls.IPhonebookControl> phonebookControlsList = new List<Panel.Controls.IPhonebookControl>();
        
        public PhonebookPanel()
        {
            InitializeComponent();
            int i, j;

            #region Checkboxes of all perms

            // The header boxes are created first because each row checkbox takes its X coordinate
            // from its column header.
            for (i = 0; i < TangoConfig.permsCount; i++)
            {
                checkBoxCheckAllArray[i] = new CheckBox();
                checkBoxCheckAllArray[i].AutoSize = true;
                checkBoxCheckAllArray[i].Checked = true;
                checkBoxCheckAllArray[i].CheckedChanged += new System.EventHandler(checkBoxCheckAll_CheckedChanged);
                this.panelPerms2.Controls.Add(checkBoxCheckAllArray[i]);
            }

            // panelPerms2 sits inside panel3, which is placed at X 20 in panelPerms1, so
            // subtracting 20 lines a header up with the designer box below it. For example, perm1
            // at X 30 gives a header at X 10, which is 10+20=30 in panelPerms1. These fourteen
            // indices require permsCount to be at least 14.
            checkBoxCheckAllArray[0].Location = new Point(checkBoxUnknowPhonePerm1.Location.X - 20, 9);
            checkBoxCheckAllArray[1].Location = new Point(checkBoxUnknowPhonePerm2.Location.X - 20, 9);
            checkBoxCheckAllArray[2].Location = new Point(checkBoxUnknowPhonePerm3.Location.X - 20, 9);
            checkBoxCheckAllArray[3].Location = new Point(checkBoxUnknowPhonePerm4.Location.X - 20, 9);
            checkBoxCheckAllArray[4].Location = new Point(checkBoxUnknowPhonePerm5.Location.X - 20, 9);
            checkBoxCheckAllArray[5].Location = new Point(checkBoxUnknowPhonePerm6.Location.X - 20, 9);
            checkBoxCheckAllArray[6].Location = new Point(checkBoxUnknowPhonePerm7.Location.X - 20, 9);
            checkBoxCheckAllArray[7].Location = new Point(checkBoxUnknowPhonePerm8.Location.X - 20, 9);
            checkBoxCheckAllArray[8].Location = new Point(checkBoxUnknowPhonePerm9.Location.X - 20, 9);
            checkBoxCheckAllArray[9].Location = new Point(checkBoxUnknowPhonePerm10.Location.X - 20, 9);
            checkBoxCheckAllArray[10].Location = new Point(checkBoxUnknowPhonePerm11.Location.X - 20, 9);
            checkBoxCheckAllArray[11].Location = new Point(checkBoxUnknowPhonePerm12.Location.X - 20, 9);
            checkBoxCheckAllArray[12].Location = new Point(checkBoxUnknowPhonePerm13.Location.X - 20, 9);
            checkBoxCheckAllArray[13].Location = new Point(checkBoxUnknowPhonePerm14.Location.X - 20, 9);

            #endregion

            // Layout is suspended while the constructor adds many controls and resumed at the end
            // of it.
            panelPhonebook.SuspendLayout();
            panelPerms2.SuspendLayout();

            for (i = 0; i < TangoConfig.phonebookSize; i++)
            {
                textBoxPhoneArray[i] = new Panel.InheritedControls.TextBoxPhone();
                textBoxPhoneArray[i].Width = 102;
                textBoxPhoneArray[i].Height = 20;
                textBoxPhoneArray[i].MaxLength = 16;
                // Rows are 26 px apart starting at Y 29, so row 2 sits at 29+52=81. The checkboxes
                // use 35+26*i so they sit 6 px lower and stay level with the text boxes.
                textBoxPhoneArray[i].Location = new Point(3, 29 + 26 * i);
                panelPhonebook.Controls.Add(textBoxPhoneArray[i]);

                textBoxNameArray[i] = new Panel.InheritedControls.TextBoxASCII();
                textBoxNameArray[i].Width = 100;
                textBoxNameArray[i].Height = 20;
                textBoxNameArray[i].MaxLength = 16;
                textBoxNameArray[i].Location = new Point(120, 29 + 26 * i);
                panelPhonebook.Controls.Add(textBoxNameArray[i]);

                for (j = 0; j < TangoConfig.permsCount; j++)
                {
                    checkBoxPermArray[i, j] = new CheckBox();
                    checkBoxPermArray[i, j].AutoSize = true;
                    checkBoxPermArray[i, j].Checked = true;
                    checkBoxPermArray[i, j].Location = new Point(checkBoxCheckAllArray[j].Location.X, 35 + 26 * i);
                    // The handler is attached after Checked is set to true, so building the grid
                    // raises no change events.
                    checkBoxPermArray[i, j].CheckedChanged += new System.EventHandler(this.checkBoxPerms_CheckedChanged);
                    panelPerms2.Controls.Add(checkBoxPermArray[i, j]);
                }
            }

            #region Checkboxes that belong to no-listed phone numbers already exist in design

            // The unlisted row reuses the designer checkboxes, which start checked, so the whole
            // grid starts with every permission granted.
            checkBoxPermArray[TangoConfig.phonebookSize, 0] = checkBoxUnknowPhonePerm1;
            checkBoxPermArray[TangoConfig.phonebookSize, 1] = checkBoxUnknowPhonePerm2;
            checkBoxPermArray[TangoConfig.phonebookSize, 2] = checkBoxUnknowPhonePerm3;
            checkBoxPermArray[TangoConfig.phonebookSize, 3] = checkBoxUnknowPhonePerm4;
            checkBoxPermArray[TangoConfig.phonebookSize, 4] = checkBoxUnknowPhonePerm5;
            checkBoxPermArray[TangoConfig.phonebookSize, 5] = checkBoxUnknowPhonePerm6;
            checkBoxPermArray[TangoConfig.phonebookSize, 6] = checkBoxUnknowPhonePerm7;
            checkBoxPermArray[TangoConfig.phonebookSize, 7] = checkBoxUnknowPhonePerm8;
            checkBoxPermArray[TangoConfig.phonebookSize, 8] = checkBoxUnknowPhonePerm9;
            checkBoxPermArray[TangoConfig.phonebookSize, 9] = checkBoxUnknowPhonePerm10;
            checkBoxPermArray[TangoConfig.phonebookSize, 10] = checkBoxUnknowPhonePerm11;
            checkBoxPermArray[TangoConfig.phonebookSize, 11] = checkBoxUnknowPhonePerm12;
            checkBoxPermArray[TangoConfig.phonebookSize, 12] = checkBoxUnknowPhonePerm13;
            checkBoxPermArray[TangoConfig.phonebookSize, 13] = checkBoxUnknowPhonePerm14;

            for (i = 0; i < TangoConfig.permsCount; i++)
            {
                checkBoxPermArray[TangoConfig.phonebookSize, i].CheckedChanged += new System.EventHandler(this.checkBoxPerms_CheckedChanged);
            }

            #endregion

            panelPhonebook.ResumeLayout();
            panelPerms2.ResumeLayout();
        }

        /// <summary>
        /// The handler finds the sender's row i and column j by a linear scan, applies the column-0
        /// gating for that row, recomputes the column header, and for the unlisted row's column 0
        /// resets the password option.
        /// </summary>
        private void checkBoxPerms_CheckedChanged(object sender, System.EventArgs e)
        {
            int i = 0, j = 0;
            bool found = false;
            bool allChecked = true;

            for (i = 0; i < TangoConfig.phonebookSize + 1; i++)
            {
                for (j = 0; j < TangoConfig.permsCount; j++)
                {
                    if (checkBoxPermArray[i, j] == sender)
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }
            }

            // A cleared column-0 box disables the other boxes of its row. Disabled boxes keep
            // their Checked value, and saveConfig still writes it.
            if (j == 0)
            {
                if (checkBoxPermArray[i, 0].Checked)   // remote accessing is allowed, then enable other permissions
                {
                    for (int k = 1; k < TangoConfig.permsCount; k++)
                    {
                        checkBoxPermArray[i, k].Enabled = true;
                    }
                }
                else   // remote accessing is not allowed, then disable other permissions
                {
                    for (int k = 1; k < TangoConfig.permsCount; k++)
                    {
                        checkBoxPermArray[i, k].Enabled = false;
                    }
                } 
            }

            // A header counts as all-checked only when every row in column j is checked, the
            // unlisted row included.
            for (int k = 0; k < TangoConfig.phonebookSize + 1; k++)
            {
                if (!checkBoxPermArray[k, j].Checked)
                {
                    allChecked = false;
                    break;
                }
            }
                
            // While a header is driving its whole column, this update is skipped, because that
            // handler already sets every box to match the header.
            if (permsEventCheckedChangedEnabled)
            {
                checkAllEventCheckedChangedEnabled = false;

                if (allChecked)
                {
                    checkBoxCheckAllArray[j].Checked = true;
                }
                else
                {
                    checkBoxCheckAllArray[j].Checked = false;
                }

                checkAllEventCheckedChangedEnabled = true;
            }

            // The use-password box is cleared on either change, so any toggle of the unlisted
            // row's first permission resets it. The box can only be enabled while that permission
            // is checked.
            if (sender == checkBoxPermArray[TangoConfig.phonebookSize, 0])
            {
                if (!(checkBoxPermArray[TangoConfig.phonebookSize, 0].Checked))
                {
                    checkBoxUsePassword.Checked = false;
                    checkBoxUsePassword.Enabled = false;
                }
                else
                {
                    checkBoxUsePassword.Checked = false;
                    checkBoxUsePassword.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The handler finds the column of the header that changed and copies its state to every
        /// row of that column. Each copy still raises checkBoxPerms_CheckedChanged, so column-0
        /// gating and the password reset run, while the header update is suppressed.
        /// </summary>
        private void checkBoxCheckAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkAllEventCheckedChangedEnabled)
            {
                permsEventCheckedChangedEnabled = false;

                int i = 0;

                for (; i < TangoConfig.permsCount; i++)
                {
                    if (checkBoxCheckAllArray[i] == sender)
                    {
                        break;
                    }
                }

                for (int j = 0; j < TangoConfig.phonebookSize + 1; j++)
                {
                    if (checkBoxCheckAllArray[i].Checked)
                    {
                        checkBoxPermArray[j, i].Checked = true;
                    }
                    else
                    {
                        checkBoxPermArray[j, i].Checked = false;
                    }
                }

                permsEventCheckedChangedEnabled = true;
            }
        }

        /// <summary>
        /// The control is appended with no check for duplicates, and nothing shown ever removes it
        /// from the list.
        /// </summary>
        public static void addPhonebookControl(Panel.Controls.IPhonebookControl control)
        {
            phonebookControlsList.Add(control);
        }

        /// <summary>
        /// Each registered control receives every slot's number by index, empty slots included.
        /// </summary>
        public void updatePhonebookControls()
        {
            foreach (Panel.Controls.IPhonebookControl control in phonebookControlsList)
            {
                for (int i = 0; i < TangoConfig.phonebookSize; i++)
                {
                    control.setPhone(i, textBoxPhoneArray[i].Text);
                }
            }
        }

        #region Sliders' functions

        /// <summary>
        /// Both panels move by the same offset so the phone rows stay level with their permission
        /// rows. Maximum 1108 with LargeChange 150 lets the user reach a value of 1108-150+1=959.
        /// </summary>
        private void vScrollBar1_ValueChanged(object sender, System.EventArgs e)
        {
            panelPhonebook.Top = -vScrollBar1.Value;
            panelPerms2.Top = -vScrollBar1.Value;
            panelPhonebook.Refresh();
            panelPerms2.Refresh();
        }

        /// <summary>
        /// This moves panelPerms1, which holds the column headings and the unlisted row, so they
        /// scroll along with the columns. With Maximum 930 and LargeChange 160 the user can reach a
        /// value of 771.
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, System.EventArgs e)
        {
            panelPerms1.Left = -hScrollBar1.Value;
            panelPerms1.Refresh();
        }

        #endregion

        private void PhonebookPanel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            updatePhonebookControls();
        }

        #region WhiteListPassword Events

        private void checkBoxUsePassword_CheckedChanged(object sender, System.EventArgs e)
        {
            textBoxIntWhiteListPassword.Enabled = checkBoxUsePassword.Checked;
        }

        /// <summary>
        /// The digits show while the box has focus and are masked again when it validates.
        /// </summary>
        private void textBoxIntWhiteListPassword_Enter(object sender, System.EventArgs e)
        {
            textBoxIntWhiteListPassword.UseSystemPasswordChar = false;
        }

        private void textBoxIntWhiteListPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            textBoxIntWhiteListPassword.UseSystemPasswordChar = true;
        }

        #endregion

        #region IConfigPanel Methods

        /// <summary>
        /// Perms are written for phonebookSize+1 rows, so the unlisted row goes to index
        /// phonebookSize. The password is stored from Text, not from Value.
        /// </summary>
        public void saveConfig(TangoConfig conf)
        {
            int i;
            int j;

            for (i = 0; i < TangoConfig.phonebookSize; i++)
            {
                conf.phonebook[i].num = textBoxPhoneArray[i].Text;
                conf.phonebook[i].name = textBoxNameArray[i].Text;
            }

            for (i = 0; i < TangoConfig.phonebookSize + 1; i++)
            {
                for (j = 0; j < TangoConfig.permsCount; j++)
                {
                    conf.perms[i, j] = checkBoxPermArray[i, j].Checked;
                }
            }

            conf.usePassword = checkBoxUsePassword.Checked;
            conf.whiteListPassword = textBoxIntWhiteListPassword.Text;
        }

        /// <summary>
        /// Each Checked assignment below raises checkBoxPerms_CheckedChanged, which rebuilds the
        /// gating and the header state from the loaded values.
        /// </summary>
        public void loadConfig(TangoConfig conf)
        {
            int i;
            int j;

            for (i = 0; i < TangoConfig.phonebookSize; i++)
            {
                textBoxPhoneArray[i].Text = conf.phonebook[i].num;
                textBoxNameArray[i].Text = conf.phonebook[i].name;
            }

            for (i = 0; i < TangoConfig.phonebookSize + 1; i++)
            {
                for (j = 0; j < TangoConfig.permsCount; j++)
                {
                    checkBoxPermArray[i, j].Checked = conf.perms[i, j];
                }
            }

            // This runs after the perms loop because loading the unlisted row's column 0 clears
            // checkBoxUsePassword, and the loaded value must win.
            checkBoxUsePassword.Checked = conf.usePassword;
            textBoxIntWhiteListPassword.Text = conf.whiteListPassword;

            updatePhonebookControls();
        }

        #endregion
    }
}
