/*
 * Tests urgent in two ways: as a process in a Host served the P34urgent.xml catalogue, and through
 * compare on a Form1 built without its constructor. The process tests edit the catalogue or the
 * WMI file to set up a case, then press keys in the notice window. Flag fills named private fields
 * from name/value pairs, runs compare and reads back one flag, so each assertion pins one rule of
 * differs or bios_compare.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // urgent as its start command runs it, on the stand-in P34 (Windows 8.1 x64) and server.
    public class UrgentTests
    {
        const string Title = "Urgent Update";
        /// <summary>
        /// The served catalogue, which the tests edit to change what is due.
        /// </summary>
        static string Catalogue(Host host) => Path.Combine(host.Www, "driverupdate.example/urgent/P34urgent.xml");
        /// <summary>
        /// The copy urgent saves in temp, which must be gone after any exit path.
        /// </summary>
        static string Saved(Host host) => Path.Combine(host.Temp, "P34urgent.xml");

        [Fact]
        public void StartShowsTheNoticeWhenSomethingIsDue()
        {
            using (var host = new Host())
            {
                // urgent starts RALLALIA, whose second copy ends (PrevInstance).
                host.Start("RALLALIA", "RALLALIA");
                var urgent = host.Start("urgent", Title);
                Assert.False(urgent.HasExited);
                Thread.Sleep(3000);
                Assert.Equal(1, Host.Running("RALLALIA.exe"));
                Assert.True(File.Exists(Saved(host)));
                // register_runonce writes urgent's path under the RunOnce key, which the host
                // keeps as this values.xml.
                string runOnce = Path.Combine(host.Dir, "registry/LocalMachine/software/wow6432node/microsoft/windows/currentversion/runonce/values.xml");
                Assert.Contains("Smart Update\\urgent.exe", File.ReadAllText(runOnce));
            }
        }

        [Fact]
        public void NothingDueDeletesTheCatalogueAndExits()
        {
            using (var host = new Host())
            {
                // These edits lower each catalogue version to the installed one, so compare flags
                // nothing. urgent must then delete its catalogue and exit without showing the
                // notice.
                Host.Edit(Catalogue(host), "10.0.27", "9.4.0.1026");
                Host.Edit(Catalogue(host), "9.18.13.4411", "9.18.13.4052");
                Host.Edit(Catalogue(host), "15.16.0.2", "15.11.0.7");
                Host.Edit(Catalogue(host), "2015/06/30", "2015/03/12");
                Host.Edit(Catalogue(host), "FB0E", "FB0D");
                var urgent = host.Start("urgent");
                Assert.True(urgent.WaitForExit(30000));
                Assert.False(Host.Window(Title));
                Assert.False(File.Exists(Saved(host)));
            }
        }

        [Theory]
        [InlineData("<property name=\"Model\">P34</property>", "<property name=\"Model\">X99</property>")]
        [InlineData("x64-based PC", "X86-based PC")]
        [InlineData(null, null)]
        public void UnsupportedMachineOrNoServerExits(string from, string to)
        {
            using (var host = new Host())
            {
                // Each case must stop urgent before the notice: an unknown model, a 32-bit system
                // type, or, in the null row, no reachable server.
                if (from != null) Host.Edit(host.Wmi, from, to);
                else { host.Env["SMART_SERVER"] = "off"; host.Env["SMART_SERVER_PORT"] = "18182"; }
                var urgent = host.Start("urgent");
                Assert.True(urgent.WaitForExit(30000));
                Assert.False(Host.Window(Title));
            }
        }

        [Fact]
        public void UpdateInstallsEachFlaggedDriverThenTheBiosThroughRallalia()
        {
            using (var host = new Host())
            {
                var urgent = host.Start("urgent", Title);
                // A second start on the same host (RunOnce, another logon) exits and leaves the first one working.
                Assert.True(host.Start("urgent").WaitForExit(30000));
                // Space presses the focused update button, whose handler disables both buttons and
                // starts next_update. urgent exits once the list is done.
                Host.Keys(Title, "space");
                Assert.True(urgent.WaitForExit(90000));
                Assert.True(Host.Until(() => host.Ran("P34FB0E.exe")));
                // The order is the notice's: drivers in compare's order, then the BIOS. The BIOS
                // reaches RALLALIA by message 2013 and runs only after urgent has exited.
                Assert.Equal(new[] { "chipset.exe", "nvga.exe", "wifi.exe", "P34FB0E.exe" }, host.Installed);
            }
        }

        [Fact]
        public void ExitDeletesTheCatalogue()
        {
            using (var host = new Host())
            {
                var urgent = host.Start("urgent", Title);
                // Tab moves focus to the exit button. btn_exit_Click deletes the catalogue and
                // ends the process before anything is installed.
                Host.Keys(Title, "Tab space");
                Assert.True(urgent.WaitForExit(20000));
                Assert.False(File.Exists(Saved(host)));
                Assert.Empty(host.Installed);
            }
        }

        // compare on the catalogue versions (*version, bios date) and the installed ones (*Lv, biosLn).
        static bool Flag(string flag, params string[] fields)
        {
            // GetUninitializedObject skips Form1's constructor and field initializers, so no
            // window is made and every field starts null or false. compare writes to the labels
            // and to updates, so those are set by hand; without them it would throw.
            var form = FormatterServices.GetUninitializedObject(typeof(urgent.Form1));
            var type = typeof(urgent.Form1);
            foreach (var name in new[] { "label1", "label2", "label3", "label4" })
                type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new Label());
            type.GetField("updates", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new System.Collections.Generic.List<string[]>());
            // fields holds name/value pairs, so an odd count puts fields[i + 1] out of range.
            for (int i = 0; i < fields.Length; i += 2)
                type.GetField(fields[i], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, fields[i + 1]);
            type.GetMethod("compare", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            return (bool)type.GetField(flag, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void CompareFlagsByTheRules()
        {
            // Drivers: part-wise over the catalogue's parts; no installed version updates; no entry, none.
            Assert.True(Flag("chipsetTF", "chipset", "c", "chipsetversion", "10.0.27", "chipsetLv", "9.4.0.1026"));
            // The parts compare as integers, so 014 equals 14 and nothing is due.
            Assert.False(Flag("vgaTF", "vga", "v", "vgaversion", "10.18.14.4170", "vgaLv", "10.18.014.4170"));
            // Only the catalogue's two parts count, and 1.2 matches the first two parts of 1.2.3.
            Assert.False(Flag("lanTF", "lan", "l", "lanversion", "1.2", "lanLv", "1.2.3"));
            // nvgaLv is null, so the update is due.
            Assert.True(Flag("nvgaTF", "nvga", "n", "nvgaversion", "9.18"));
            // audio has no name, so there is no entry and nothing is due despite the newer
            // version.
            Assert.False(Flag("audioTF", "audioversion", "6.0", "audioLv", "5.0"));
            // No hotkey tool installed: due only on the models Smart Update lists. The SDA's name forces it.
            Assert.True(Flag("hotkeyTF", "hotkey", "h", "hotkeyversion", "1.0", "modelname", "P15"));
            // P34 is not in the model list, so nothing is due.
            Assert.False(Flag("hotkeyTF", "hotkey", "h", "hotkeyversion", "1.0", "modelname", "P34"));
            // The versions are equal, but the name alone makes the update due.
            Assert.True(Flag("sdaTF", "sda", "s", "sdaversion", "1.0.0", "sdaLv", "1.0.0", "sdaLn", "Smart Driver Agent"));
            // BIOS: another date updates; on the same date the suffix decides; an EC update counts.
            string[] same = { "bios", "2015/03/12", "biosLn", "2015/03/12", "biosLv", "FB0D" };
            // The dates join to 20150630 and 20150312, which differ, so the suffixes are never
            // read.
            Assert.True(Flag("biosTF", "bios", "2015/06/30", "biosLn", "2015/03/12", "biosLv", "FB0D", "biosversion", "FB0D"));
            // The second character B is in A-D, so the suffixes must match exactly, and FB0D
            // against FB0E is due.
            Assert.True(Flag("biosTF", Concat(same, "biosversion", "FB0E")));
            Assert.False(Flag("biosTF", Concat(same, "biosversion", "FB0D")));
            // The suffixes after the last '.' are 05R and 07R, and an R ending never updates.
            Assert.False(Flag("biosTF", "bios", "2015/03/12", "biosLn", "2015/03/12", "biosLv", "1.05R", "biosversion", "1.07R"));
            // In 05 and 07 the second characters are not A-D, so they compare as hex, and 5 below
            // 7 is due.
            Assert.True(Flag("biosTF", "bios", "2015/03/12", "biosLn", "2015/03/12", "biosLv", "1.05", "biosversion", "1.07"));
            // Installed 07 is above 05, so no branch sets biosTF and it stays false.
            Assert.False(Flag("biosTF", "bios", "2015/03/12", "biosLn", "2015/03/12", "biosLv", "1.07", "biosversion", "1.05"));
            // Without the first letter the EC versions are 00e and 00d, which differ as hex, so
            // ecTF is set and so is biosTF.
            Assert.True(Flag("biosTF", Concat(same, "biosversion", "FB0D", "ec", "R00e", "ecLn", "R00d")));
            // An installed EC version containing T clears ecTF, so biosTF stays false.
            Assert.False(Flag("biosTF", Concat(same, "biosversion", "FB0D", "ec", "R00e", "ecLn", "R00dT")));
        }

        /// <summary>
        /// Builds a new array, leaving the shared same array unchanged for the later cases.
        /// </summary>
        static string[] Concat(string[] a, params string[] b)
        {
            var all = new string[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }
    }
}
