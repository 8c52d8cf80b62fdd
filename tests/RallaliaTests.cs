/*
 * Runs RALLALIA in a Host and drives it from outside, one Host per test. Each test starts
 * RALLALIA, puts its input such as driver.xml into the host's temp folder, broadcasts a numeric
 * message and then waits through Host.Until for the effect: a program that ran or a window that
 * opened. DriverXml writes driver.xml with downloadLINK and savePath, the same shape urgent's
 * next_update writes before it broadcasts 2013. The message tests expect the program named by
 * savePath to run.
 */
using System.IO;
using Ionic.Zip;
using Xunit;

namespace Tests
{
    // RALLALIA as its start command runs it, with messages from another process.
    public class RallaliaTests
    {
        /// <summary>
        /// Only savePath matters to these tests; no test checks downloadLINK.
        /// </summary>
        static void DriverXml(Host host, string savePath) =>
            File.WriteAllText(Path.Combine(host.Temp, "driver.xml"),
                $"<?xml version=\"1.0\"?>\n<driver>\n  <downloadLINK>http://x/y</downloadLINK>\n  <savePath>{savePath}</savePath>\n</driver>");

        [Fact]
        public void StartCleansTempHidesAndRefusesASecondCopy()
        {
            using (var host = new Host())
            {
                // The nested bios folder and the empty zip are leftovers in temp, and both must be
                // gone once the first copy has started.
                Directory.CreateDirectory(Path.Combine(host.Temp, "bios", "bios"));
                File.WriteAllText(Path.Combine(host.Temp, "old.zip"), "");
                var first = host.Start("RALLALIA", "RALLALIA");
                Assert.False(Directory.Exists(Path.Combine(host.Temp, "bios")));
                Assert.False(File.Exists(Path.Combine(host.Temp, "old.zip")));
                // The second copy must end on its own within 20 seconds, and the first copy must
                // still be running.
                var second = host.Start("RALLALIA");
                Assert.True(second.WaitForExit(20000));
                Assert.False(first.HasExited);
            }
        }

        [Fact]
        public void DriverInstallMessageRunsTheSavedInstaller()
        {
            using (var host = new Host())
            {
                host.Start("RALLALIA", "RALLALIA");
                // The path returned by host.Installer becomes savePath, so host.Ran can only see
                // setup.exe if RALLALIA runs what driver.xml names.
                DriverXml(host, host.Installer(Path.Combine(host.Temp, "setup.exe")));
                Host.Broadcast(2012);
                Assert.True(Host.Until(() => host.Ran("setup.exe")));
            }
        }

        [Fact]
        public void BiosMessageExtractsThePackageAndRunsItsFlasher()
        {
            using (var host = new Host())
            {
                host.Start("RALLALIA", "RALLALIA");
                string package = Path.Combine(host.Temp, "bios.zip");
                using (var zip = new ZipFile())
                {
                    // The package has a password and keeps flash.exe under a bios folder, so
                    // RALLALIA must open it with the right password and then run the flasher.
                    zip.Password = "ZIP_PASSWORD_PLACEHOLDER";
                    zip.AddFile(host.Installer(Path.Combine(host.Dir, "bios", "flash.exe")), "bios");
                    zip.Save(package);
                }
                DriverXml(host, package);
                Host.Broadcast(2013);
                Assert.True(Host.Until(() => host.Ran("flash.exe")));
            }
        }

        [Fact]
        public void ErrorCodeShowsItsMessageBox()
        {
            using (var host = new Host())
            {
                host.Start("RALLALIA", "RALLALIA");
                // This check comes before the broadcast, so the window found afterwards can only
                // come from the message.
                Assert.False(Host.Window("Smart Update"));
                Host.Broadcast(1094);
                Assert.True(Host.Until(() => Host.Window("Smart Update")));
            }
        }

        [Fact]
        public void SmartSwitchMessagesStartThePinToolsOnlyWhenPresent()
        {
            using (var host = new Host())
            {
                var rallalia = host.Start("RALLALIA", "RALLALIA");
                // This first message arrives while neither pin tool exists, and RALLALIA must
                // survive it.
                Host.Broadcast(1223);
                host.Installer(Path.Combine(host.Drive, "Program Files/NORRANO/Smart Switch/UNPinToToolbar.exe"));
                // Only the unpin tool exists now, so this message must start that tool and not the
                // pin tool, which was never created.
                Host.Broadcast(9527);
                Assert.True(Host.Until(() => host.Ran("UNPinToToolbar.exe")));
                Assert.False(host.Ran("PinToToolbar.exe"));
                Assert.False(rallalia.HasExited);
            }
        }
    }
}
