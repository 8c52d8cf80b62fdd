using System.IO;
using Xunit;

namespace Tests
{
    // Smart_update as its start command runs it, with RALLALIA running, on the stand-in P34.
    public class SmartUpdateTests
    {
        const string Title = "Smart Update";

        static Host Started(Host host)
        {
            host.Start("RALLALIA", "RALLALIA");
            return host;
        }

        [Fact]
        public void StartOnlineLoadsTheModelCatalogueAndShowsTheWindow()
        {
            using (var host = Started(new Host()))
            {
                var smart = host.Start("Smart_update", Title);
                Assert.True(Host.Until(() => File.Exists(Path.Combine(host.Temp, "P34.xml"))));
                Assert.True(File.Exists(Path.Combine(host.Temp, "driver.xml")));
                Assert.False(smart.HasExited);
            }
        }

        [Fact]
        public void StartOfflineReadsTheDataFileAndShowsTheWindow()
        {
            using (var host = Started(new Host()))
            {
                host.Env["SMART_SERVER"] = "off";
                host.Env["SMART_SERVER_PORT"] = "18182";
                var smart = host.Start("Smart_update", Title);
                Assert.False(File.Exists(Path.Combine(host.Temp, "P34.xml")));
                Assert.False(smart.HasExited);
            }
        }

        [Fact]
        public void UnsupportedModelIsReportedToRallaliaAndExits()
        {
            using (var host = Started(new Host()))
            {
                Host.Edit(host.Wmi, "<property name=\"Model\">P34</property>", "<property name=\"Model\">X99</property>");
                var smart = host.Start("Smart_update");
                Assert.True(smart.WaitForExit(30000));
                Assert.True(Host.Until(() => Host.Window(Title)), "RALLALIA shows no error box");
            }
        }

        [Fact]
        public void NewerDriverButtonDownloadsInstallsAndRescans()
        {
            using (var host = Started(new Host()))
            {
                host.Start("Smart_update", Title);
                string catalogue = Path.Combine(host.Temp, "P34.xml");
                Assert.True(Host.Until(() => File.Exists(catalogue)));
                System.Threading.Thread.Sleep(4000); // the window fades in before it takes clicks
                Host.Click(Title, 679, 123); // btn_chipset, the first row's newer driver
                Assert.True(Host.Until(() => host.Ran("chipset.exe"), 30));
                // The re-scan after the installer ends removes the downloaded installers.
                Assert.True(Host.Until(() => !File.Exists(Path.Combine(host.Temp, "chipset.exe")), 30));
            }
        }
    }
}
