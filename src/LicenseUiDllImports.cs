/*
 * Declares the native ShowLicenseUi export of LicenseUi.dll, passing strings as UTF-16 and
 * recording the Win32 last error for Marshal.GetLastWin32Error.
 */
using System.Runtime.InteropServices;

namespace LicenseUiExternal
{
    internal class LicenseUiDllImports
    {
        [DllImport("LicenseUi.dll", EntryPoint = "ShowLicenseUi", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool ShowLicenseUi(System.IntPtr parentWindowHandle, string appLanguageSuffix, bool initQt, bool disableParent, bool needsToShow, bool setTopmost, bool useInternal, string clientName, bool isDebug);
    }
}
