/*
 * Starts the Windows Forms message loop with a MainHiddenForm as its main form.
 */
using System;
using System.Windows.Forms;

namespace LicenseUiExternal
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainHiddenForm());
        }
    }
}
