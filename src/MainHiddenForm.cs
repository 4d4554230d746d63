/*
 * Runs as an invisible window that, once loaded, starts a one-shot timer whose tick reads the
 * command line, calls the native license UI with those settings and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace LicenseUiExternal
{
    public partial class MainHiddenForm : Form
    {
        private Timer _showLicenseUiDelayTimer;

        public MainHiddenForm()
        {
            InitializeComponent();

            _showLicenseUiDelayTimer = new Timer();
            _showLicenseUiDelayTimer.Interval = 1;
            _showLicenseUiDelayTimer.Tick += OnShowUi;
        }

        private void OnShowUi(object sender, EventArgs e)
        {
            // Stopping the timer and unhooking this handler makes the launch happen only once.
            _showLicenseUiDelayTimer.Stop();

            _showLicenseUiDelayTimer.Tick -= OnShowUi;

            string appLanguageSuffix = "";
            string clientName = "";
            bool needsToShow = false;
            bool initQt = true;
            bool disableParent = false;
            bool setTopmost = false;
            bool useInternal = true;
            bool isDebug = false;

            // The first element is the executable path, normally without '=', so Parse drops it;
            // show defaults to true, and without a client argument clientName is just "_External".
            var args = System.Environment.GetCommandLineArgs();
            if (args.Length != 0)
            {
                CommandLineArgs.Instance.Parse(args);
                appLanguageSuffix = CommandLineArgs.Instance.GetStringValue("lang");
                needsToShow = CommandLineArgs.Instance.GetBoolValue("show") ?? true;
                setTopmost = CommandLineArgs.Instance.GetBoolValue("top") ?? false;
                clientName = CommandLineArgs.Instance.GetStringValue("client");
                clientName += "_External";
            }

            try
            {
                if (!LicenseUiDllImports.ShowLicenseUi(System.IntPtr.Zero, appLanguageSuffix, initQt, disableParent, needsToShow, setTopmost, useInternal, clientName, isDebug))
                {
                    MessageBox.Show("Unable to launch the License UI: call failed");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Unable to launch the License UI: " + exception.Message);
            }

            // The form closes whether the native call succeeded, returned false or threw.
            this.Close();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            this.Visible = false;
            this.ShowInTaskbar = false;

            // Starting the timer here defers the native call until the message loop handles the
            // first tick, after Load has returned.
            if (_showLicenseUiDelayTimer != null) _showLicenseUiDelayTimer.Start();
        }
    }
}
