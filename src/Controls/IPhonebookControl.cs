/*
 * Declares a contract for controls that accept a phone number at a given index.
 */
using System.Windows.Forms;
using TangoConfig_DLL;

namespace Panel.Controls
{
    public interface IPhonebookControl
    {
        void setPhone(int index, string phone);
    }
}
