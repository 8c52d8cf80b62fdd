// Stand-in for a vendor driver installer or BIOS flasher (the real ones are Windows
// packages from the vendor's server). It records that it ran, by its file name, in the
// file that SMART_INSTALL_LOG names (default installed.log beside it), with its arguments
// after it when it has any, then stays alive SMART_INSTALL_SECONDS seconds (default 3),
// since the programs wait for an installer's process to appear and vanish. A copy named
// iexplore.exe is the host's stand-in browser: it logs the address it was given. The build
// makes out/installer/installer.exe; the update server stand-in and the tests serve copies
// of it under the packages' names.
using System;
using System.IO;
using System.Reflection;
using System.Threading;

static class Installer
{
    static void Main(string[] args)
    {
        string self = Assembly.GetEntryAssembly().Location;
        string log = Environment.GetEnvironmentVariable("SMART_INSTALL_LOG")
            ?? Path.Combine(Path.GetDirectoryName(self), "installed.log");
        File.AppendAllText(log, string.Join(" ", Path.GetFileName(self), string.Join(" ", args)).TrimEnd() + Environment.NewLine);
        int seconds;
        if (!int.TryParse(Environment.GetEnvironmentVariable("SMART_INSTALL_SECONDS"), out seconds)) seconds = 3;
        Thread.Sleep(seconds * 1000);
    }
}
