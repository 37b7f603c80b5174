/*
 * Declares loading a TangoConfig into a panel and saving the panel back into one.
 */
using System.Windows.Forms;
using TangoConfig_DLL;

namespace Panel.Panels
{
    interface IConfigPanel
    {
        void loadConfig(TangoConfig conf);
        void saveConfig(TangoConfig conf);
    }
}
