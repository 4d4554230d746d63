/*
 * Runs the built program under mono with three key=value arguments. It then checks its standard
 * output for the parsed values and checks that it exits with code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace LicenseUiExternal.Tests
{
    public class LaunchTests
    {
        [Fact]
        public async Task LaunchPassesParsedArgumentsToShowLicenseUiAndEnds()
        {
            // The exe in the src output folder has the LicenseUi stand-in beside it; this folder's copy has not.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../src/bin/Debug/net48/LicenseUiExternal.exe"));
            // The path is quoted so that spaces in it stay one argument.
            var startInfo = new ProcessStartInfo("mono", "\"" + exe + "\" lang=de client=Acme top=TRUE")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process process = Process.Start(startInfo))
            {
                // Reading begins before the wait, so a full output pipe cannot block the child and
                // stall WaitForExit.
                Task<string> output = process.StandardOutput.ReadToEndAsync();
                bool ended = process.WaitForExit(30000);
                if (!ended)
                {
                    // A hung process is killed so that it does not outlive the test.
                    process.Kill();
                }
                Assert.True(ended, "the program did not end within 30 s");
                // The expected line shows lang as appLanguageSuffix, client gaining an _External
                // suffix, and top=TRUE as setTopmost=1.
                Assert.Contains("appLanguageSuffix=de initQt=1 disableParent=0 needsToShow=1 setTopmost=1 useInternal=1 clientName=Acme_External isDebug=0", await output);
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
