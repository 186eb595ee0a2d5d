/*
 * Checks that SysDefaultWebBrowseView.Navigate starts the command registered for the http scheme
 * and passes it the page address. The test registers a temporary shell script as that command and
 * navigates. It then waits until the script's output file appears and compares its content with
 * the address. The finally block removes the registry keys and the temporary directory.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Common.WebBrowse;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Common
{
    public class WebBrowseViewTests
    {
        [Fact]
        public void SysDefault_StartsRegisteredBrowserWithUri()
        {
            // Leaves a registered browser alone; deletes the keys it makes.
            Assert.Null(Registry.ClassesRoot.OpenSubKey("http"));
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string script = Path.Combine(dir, "browser.sh"), output = Path.Combine(dir, "out.txt");
            // The script writes to a .tmp file and then renames it, so out.txt only appears once
            // its whole line is written and the File.Exists poll never reads a partial file.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > " + output + ".tmp && mv " + output + ".tmp " + output + "\n");
            // The script must be executable to run as the registered command; WaitForExit makes
            // sure the mode is set before navigation.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command"))
                {
                    // The default value holds the command line. "%1" is where the address goes,
                    // quoted so "?a=1" stays part of one argument.
                    key.SetValue(string.Empty, "\"" + script + "\" \"%1\"");
                }

                new SysDefaultWebBrowseView().Navigate("http://exam.test/page?a=1");

                // The script may finish after Navigate returns, so the test waits for its output
                // file instead of checking at once.
                Assert.True(TestUi.PumpUntil(() => File.Exists(output)));
                Assert.Equal("http://exam.test/page?a=1", File.ReadAllText(output).Trim());
            }
            finally
            {
                // The Assert.Null at the start means the test created the whole "http" key, so
                // deleting that tree removes only what it made; false means no error if the key is
                // already gone.
                Registry.ClassesRoot.DeleteSubKeyTree("http", false);
                Directory.Delete(dir, true);
            }
        }
    }
}
