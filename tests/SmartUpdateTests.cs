/*
 * Tests Smart_update in two ways. The first group runs it as a separate process in a Host next to
 * a running RALLALIA. These tests set up each case by editing the served catalogue, the registry
 * folders or the WMI file, then click the window at fixed coordinates. The second group builds
 * Form1 in this process and reaches its private fields and methods by reflection: it sets the
 * inputs of fromXML and compare and reads their results. The row and column constants follow the
 * P34 catalogue's order, so a change to that catalogue or to the window layout moves every click.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Smart_update as its start command runs it, with RALLALIA running, on the stand-in P34 and
    // the server's P34 catalogue; then its rules through its own Form1 in this process.
    public class SmartUpdateTests
    {
        const string Title = "Smart Update";
        // Rows (y) and columns (x) of the window as the P34 catalogue lays them out.
        const int Official = 518, Newer = 679, Chipset = 123, Nvga = 200, Bios = 318, Sda = 356, Smart_switch = 394, Osd = 433;

        /// <summary>
        /// Every process test starts RALLALIA first, because Smart_update hands error reports and
        /// BIOS packages to it.
        /// </summary>
        static void Started(Host host) => host.Start("RALLALIA", "RALLALIA");

        // Starts Smart_update and waits until its window takes clicks (after the fade-in).
        static System.Diagnostics.Process Window(Host host)
        {
            var smart = host.Start("Smart_update", Title);
            // P34.xml appears in temp once the online catalogue has been fetched. The fixed
            // four-second sleep that follows covers the fade-in, and a click sent earlier could be
            // lost.
            Assert.True(Host.Until(() => File.Exists(Path.Combine(host.Temp, "P34.xml"))));
            Thread.Sleep(4000);
            return smart;
        }

        [Fact]
        public void StartOnlineLoadsTheModelCatalogueAndShowsTheWindow()
        {
            using (var host = new Host())
            {
                Started(host);
                // A Bluetooth name under 36 characters in the catalogue, and an installed one over 36.
                Host.Edit(Path.Combine(host.Www, "driverupdate.example/driver/P34/P34.xml"), "    <osd>",
                    "    <bt><name version=\"1.1\">Bluetooth Adapter</name><default_name version=\"1.0\">Bluetooth Adapter</default_name></bt>\n    <osd>");
                // The host keeps each registry key as a folder with a values.xml. This folder
                // gives DriverDesc for the first device of that class, which is the installed
                // Bluetooth name.
                string bt = Path.Combine(host.Dir, "registry/LocalMachine/system/controlset001/control/class/{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}/0000");
                Directory.CreateDirectory(bt);
                File.WriteAllText(Path.Combine(bt, "values.xml"), "<values><value type=\"string\" name=\"DriverDesc\">Generic Bluetooth Radio with Low Energy Support</value></values>");
                var smart = Window(host);
                Assert.True(File.Exists(Path.Combine(host.Temp, "driver.xml")));
                Assert.False(smart.HasExited);
                Assert.Equal(1, Host.Windows(Title)); // no error box from RALLALIA
            }
        }

        [Fact]
        public void StartOfflineReadsTheDataFileAndShowsTheWindow()
        {
            using (var host = new Host())
            {
                Started(host);
                // With the server off, Smart_update must fall back to its own data folder, so no
                // catalogue is saved into temp.
                host.Env["SMART_SERVER"] = "off";
                host.Env["SMART_SERVER_PORT"] = "18182";
                var smart = host.Start("Smart_update", Title);
                Assert.False(File.Exists(Path.Combine(host.Temp, "P34.xml")));
                // The chipset row, which only data\P34.xml lists, shows its installed version.
                Assert.True(Host.Until(() => Host.Windows("9.4.0.1026") == 1));
                Assert.False(smart.HasExited);
            }
        }

        [Fact]
        public void UnsupportedModelIsReportedToRallaliaAndExits()
        {
            using (var host = new Host())
            {
                Started(host);
                // With a model the server has no catalogue for, Smart_update must exit within 30
                // seconds, and the error box must come from RALLALIA.
                Host.Edit(host.Wmi, "<property name=\"Model\">P34</property>", "<property name=\"Model\">X99</property>");
                var smart = host.Start("Smart_update");
                Assert.True(smart.WaitForExit(30000));
                Assert.True(Host.Until(() => Host.Window(Title)), "RALLALIA shows no error box");
            }
        }

        [Fact]
        public void NewerDriverButtonDownloadsInstallsAndRescans()
        {
            using (var host = new Host())
            {
                Started(host);
                Window(host);
                // The newer column of the chipset row downloads chipset.exe into temp and runs it.
                Host.Click(Title, Newer, Chipset);
                Assert.True(Host.Until(() => host.Ran("chipset.exe"), 30));
                // The re-scan after the installer ends removes the downloaded installers.
                Assert.True(Host.Until(() => !File.Exists(Path.Combine(host.Temp, "chipset.exe")), 30));
            }
        }

        [Fact]
        public void OfficialDriverButtonInstallsTheOfficialPackage()
        {
            using (var host = new Host())
            {
                Started(host);
                Window(host);
                // The official column must run the _df package, nvga_df.exe, rather than the newer
                // one.
                Host.Click(Title, Official, Nvga);
                Assert.True(Host.Until(() => host.Ran("nvga_df.exe"), 30));
            }
        }

        [Fact]
        public void BiosButtonHandsThePackageToRallaliaAndExits()
        {
            using (var host = new Host())
            {
                Started(host);
                var smart = Window(host);
                // Smart_update does not flash the BIOS itself. The package goes to RALLALIA, as in
                // RallaliaTests, and Smart_update must exit afterwards.
                Host.Click(Title, Newer, Bios);
                Assert.True(Host.Until(() => host.Ran("P34FB0E.exe"), 30));
                Assert.True(smart.WaitForExit(10000));
            }
        }

        [Fact]
        public void SelfUpdateDownloadsStartsAndExits()
        {
            using (var host = new Host())
            {
                Started(host);
                var smart = Window(host);
                // The SDA row updates Smart_update's own agent, so Smart_update exits once the
                // downloaded installer has started.
                Host.Click(Title, Newer, Sda);
                Assert.True(Host.Until(() => host.Ran("sda.exe"), 30));
                Assert.True(smart.WaitForExit(10000));
            }
        }

        [Fact]
        public void SmartSwitchIsUnpinnedBeforeItsInstaller()
        {
            using (var host = new Host())
            {
                Started(host);
                // Only the unpin tool exists here. host.Installed must list it before
                // smart_switch.exe, which checks the order of the runs and not just that both ran.
                host.Installer(Path.Combine(host.Drive, "Program Files/NORRANO/Smart Switch/UNPinToToolbar.exe"));
                Window(host);
                Host.Click(Title, Newer, Smart_switch);
                Assert.True(Host.Until(() => host.Ran("smart_switch.exe"), 30));
                Assert.Equal(new[] { "UNPinToToolbar.exe", "smart_switch.exe" }, host.Installed);
            }
        }

        [Fact]
        public void OsdIsRefusedWhileAnOldHotkeyIsInstalled()
        {
            using (var host = new Host())
            {
                Started(host);
                // Hotkey.exe under Program Files (x86) counts as the old hotkey tool. The OSD
                // click must then show a message box, which makes a second window with the title,
                // and must download nothing.
                host.Installer(Path.Combine(host.Drive, "Program Files (x86)/Hotkey/Hotkey.exe"));
                Window(host);
                Host.Click(Title, Newer, Osd);
                Assert.True(Host.Until(() => Host.Windows(Title) == 2), "no message box");
                Assert.False(File.Exists(Path.Combine(host.Temp, "osd.exe")));
            }
        }

        [Fact]
        public void UpdateTabListsTheItemsAndDownloadsOne()
        {
            using (var host = new Host())
            {
                Started(host);
                var smart = Window(host);
                // The one-second sleep lets the second tab draw before its first button is
                // clicked. That item is the agent's download, so Smart_update ends as it does
                // after the SDA update.
                Host.Click(Title, 700, 47); // btn_tab2
                Thread.Sleep(1000);
                Host.Click(Title, 663, 127); // btn_wu1
                Assert.True(Host.Until(() => host.Ran("sda21.exe"), 30));
                Assert.True(smart.WaitForExit(10000));
            }
        }

        [Fact]
        public void WindowMovesWhenDraggedOpensTheVendorLinkAndCloseCleansUp()
        {
            using (var host = new Host())
            {
                Started(host);
                var smart = Window(host);
                // xdotool prints the window geometry, presses at 303,30, drags by 100,50 in two
                // steps, releases and prints the geometry again.
                var drag = new System.Diagnostics.ProcessStartInfo("xdotool", $"search --name \"^{Title}$\" getwindowgeometry mousemove --window %1 303 30 mousedown 1 sleep 0.3 mousemove_relative 50 30 sleep 0.3 mousemove_relative 50 20 sleep 0.5 mouseup 1 getwindowgeometry")
                { UseShellExecute = false, RedirectStandardOutput = true };
                var xdotool = System.Diagnostics.Process.Start(drag);
                var positions = System.Text.RegularExpressions.Regex.Matches(xdotool.StandardOutput.ReadToEnd(), "Position: (\\S+)");
                xdotool.WaitForExit();
                // The two Position lines must differ, which shows the window followed the drag.
                Assert.Equal(2, positions.Count);
                Assert.NotEqual(positions[0].Value, positions[1].Value);
                Host.Click(Title, 700, 585); // vendor link: the browser opens it, the window stays
                Assert.True(Host.Until(() => host.Ran("iexplore.exe www.driver-vendor.example")));
                Assert.False(smart.HasExited);
                Host.Click(Title, 784, 14); // close
                Assert.True(smart.WaitForExit(10000));
                // Closing must delete both the catalogue and driver.xml that Smart_update saved in
                // temp.
                Assert.False(File.Exists(Path.Combine(host.Temp, "P34.xml")));
                Assert.False(File.Exists(Path.Combine(host.Temp, "driver.xml")));
            }
        }

        [Fact]
        public void FailingCatalogueSectionIsReportedByRallalia()
        {
            using (var host = new Host())
            {
                Started(host);
                // Dropping the version attribute from the entry with version 10.0.27 makes reading
                // that section fail. RALLALIA's error box then adds a second window with the
                // title.
                Host.Edit(Path.Combine(host.Www, "driverupdate.example/driver/P34/P34.xml"), "<name version=\"10.0.27\">", "<name>");
                host.Start("Smart_update", Title);
                Assert.True(Host.Until(() => Host.Windows(Title) >= 2), "RALLALIA shows no error box");
            }
        }

        // Smart_update's own Form1, in this process.
        static Smart_update.Form1 Form() => new Smart_update.Form1();
        /// <summary>
        /// GetField returns null for a misspelt name, so SetValue or GetValue then throws and fails
        /// the test instead of passing silently.
        /// </summary>
        static FieldInfo Field(string name) => typeof(Smart_update.Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        static void Set(object form, string name, object value) => Field(name).SetValue(form, value);
        static object Get(object form, string name) => Field(name).GetValue(form);
        static Control Control(object form, string name) => (Control)Get(form, name);
        /// <summary>
        /// Call finds a parameterless method by name, whether private or public, and invokes it
        /// with no arguments.
        /// </summary>
        static void Call(object form, string name) =>
            typeof(Smart_update.Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, null);

        [Fact]
        public void CatalogueIsReadForTheModelVariant()
        {
            // A fresh folder under the system temp path takes goal's place. It ends in '/' so that
            // goal + "P34.xml" names a file inside it.
            string goal = Path.Combine(Path.GetTempPath(), "smart-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(goal);
            // The catalogue has one chipset entry under x64wb, the section OSbit selects. The
            // entry carries a plain name and version and an R-prefixed variant of each.
            File.WriteAllText(goal + "P34.xml", "<driver><x64wb><chipset>" +
                "<name version=\"1.0\">plain</name><Rname version=\"2.0\">variant</Rname><Rlink>http://x/r.exe</Rlink>" +
                "</chipset></x64wb></driver>");
            // The label text is P34 in both passes, so the Tag alone must choose the R entries,
            // which are picked for P34GV2.
            foreach (var tag in new[] { "P34", "P34GV2" })
            {
                var form = Form();
                Set(form, "goal", goal);
                Set(form, "OSbit", "x64wb");
                Control(form, "modelLabel").Text = "P34";
                Control(form, "modelLabel").Tag = tag;
                Call(form, "fromXML");
                Assert.Equal(tag == "P34" ? "plain" : "variant", Get(form, "chipset"));
                Assert.Equal(tag == "P34" ? "1.0" : "2.0", Control(form, "btn_chipset").Text);
            }
            Directory.Delete(goal, true);
        }

        [Fact]
        public void CompareFlagsEveryDifferenceAndAMissingInstalledVersion()
        {
            // Each case pairs an installed chipset version with whether an update is due against
            // 10.0.27. Equal is not due. Both the older 9.4.0.1026 and the newer 10.1.0 are due,
            // because any difference counts. Null, meaning nothing installed, is due as well.
            foreach (var (installed, due) in new[] { ("10.0.27", false), ("9.4.0.1026", true), ("10.1.0", true), (null, true) })
            {
                var form = Form();
                // Both names are set because, under the same rule in urgent's differs, a missing
                // catalogue entry would report nothing due whatever the versions.
                Set(form, "chipset", "chipset");
                Set(form, "chipset_df", "chipset");
                Set(form, "chipsetLv", installed);
                // Both buttons carry the same catalogue version, so compare and compare_df must
                // agree in every case.
                Control(form, "btn_chipset").Text = "10.0.27";
                Control(form, "btn_chipset1").Text = "10.0.27";
                Call(form, "compare");
                Call(form, "compare_df");
                Assert.Equal(due, Get(form, "chipsetTF"));
                Assert.Equal(due, Get(form, "chipsetTF_df"));
            }
        }
    }
}
