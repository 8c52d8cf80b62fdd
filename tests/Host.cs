using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // A stand-in host of its own for one test (stubs/host/run with SMART_HOST), and the
    // messages that the programs send each other, through the user32 stand-in.
    public sealed class Host : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "smarthost-" + Guid.NewGuid().ToString("N"));
        public readonly string Install;
        public string Drive => Path.Combine(Dir, "C");
        public string Temp => Path.Combine(Install, "temp");
        public string Log => Path.Combine(Dir, "installed.log");
        // The machine's WMI description and the server's files, this host's own copies.
        public string Wmi => Path.Combine(Dir, "wmi.xml");
        public string Www => Path.Combine(Dir, "www");
        public readonly Dictionary<string, string> Env = new Dictionary<string, string>();

        [DllImport("user32.dll")] static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")] static extern uint RegisterWindowMessage(string lpString);
        [DllImport("user32.dll")] static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        public Host()
        {
            string www = Path.Combine(Root, "stubs/server/www");
            foreach (var file in Directory.GetFiles(www, "*", SearchOption.AllDirectories))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Www + file.Substring(www.Length)));
                File.Copy(file, Www + file.Substring(www.Length));
            }
            File.Copy(Path.Combine(Root, "stubs/machine/wmi.xml"), Wmi);
            Env["SMART_WWW"] = Www;
            Env["SMART_WMI"] = Wmi;
            Env["SMART_SERVER_PORT"] = "18181";
            var prepare = Run("RALLALIA", true);
            Install = prepare.StandardOutput.ReadToEnd().Trim();
            prepare.WaitForExit();
            Directory.CreateDirectory(Temp);
        }

        static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "SmartUpdate.proj"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        Process Run(string name, bool prepare)
        {
            var info = new ProcessStartInfo("bash", $"\"{Root}/stubs/host/run\" {name}")
            { UseShellExecute = false, RedirectStandardOutput = prepare };
            info.EnvironmentVariables["SMART_HOST"] = Dir;
            if (prepare) info.EnvironmentVariables["SMART_HOST_PREPARE"] = "1";
            foreach (var e in Env) info.EnvironmentVariables[e.Key] = e.Value;
            return Process.Start(info);
        }

        // Starts a program with its start command; waits for its window when it has a title.
        public Process Start(string name, string title = null)
        {
            var p = Run(name, false);
            if (title != null) Assert.True(Until(() => Window(title), 60), name + " shows no window");
            return p;
        }

        public static bool Window(string title) => FindWindow(null, title) != IntPtr.Zero;

        public static void Broadcast(int code) =>
            SendMessage(new IntPtr(0xffff), RegisterWindowMessage("pintobar"), new UIntPtr((uint)code), IntPtr.Zero);

        // Copies the stand-in installer to path; it records its file name in Log when it runs.
        public string Installer(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(Path.Combine(Root, "out/installer/installer.exe"), path, true);
            return path;
        }

        public static void Edit(string path, string from, string to) =>
            File.WriteAllText(path, File.ReadAllText(path).Replace(from, to));

        // Presses keys in the window of that title (xdotool), as a user does.
        public static void Keys(string title, string keys) =>
            Process.Start("xdotool", $"search --name \"{title}\" windowfocus --sync key {keys}").WaitForExit();

        // Clicks at x, y in the window of that title.
        public static void Click(string title, int x, int y) =>
            Process.Start("xdotool", $"search --name \"^{title}$\" mousemove --window %1 {x} {y} click 1").WaitForExit();

        // The visible windows of that title.
        public static int Windows(string title)
        {
            var search = new ProcessStartInfo("xdotool", $"search --onlyvisible --name \"^{title}$\"") { UseShellExecute = false, RedirectStandardOutput = true };
            var p = Process.Start(search);
            string found = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return found.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        public string[] Installed => File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];

        public bool Ran(string file) => Array.IndexOf(Installed, file) >= 0;

        public static bool Until(Func<bool> condition, int seconds = 20)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(200);
            }
            return true;
        }

        // A process's name, state and parent, from /proc/<pid>/stat ("<pid> (<name>) <state> <parent> ...");
        // null once it is gone.
        static string[] Stat(string dir)
        {
            try
            {
                string stat = File.ReadAllText(Path.Combine(dir, "stat"));
                int start = stat.IndexOf('(') + 1, end = stat.LastIndexOf(')');
                string[] fields = stat.Substring(end + 2).Split(' ');
                return new[] { stat.Substring(start, end - start), fields[0], fields[1] };
            }
            catch (IOException) { return null; }
            catch (UnauthorizedAccessException) { return null; }
        }

        static bool OrphanZombie(string dir) =>
            Stat(dir) is string[] stat && stat[1] == "Z" && stat[2] == "1" && stat[0].Contains(".ex");

        // The live processes of that name (the host names each after its .exe).
        public static int Running(string name) =>
            Array.FindAll(Directory.GetDirectories("/proc"), dir => Stat(dir) is string[] stat && stat[0] == name && stat[1] != "Z").Length;

        public void Dispose()
        {
            // Every process of this host works in its install folder: end them all.
            var kill = new ProcessStartInfo("bash", "-c 'for p in /proc/[0-9]*; do case \"$(readlink $p/cwd)\" in \"$0\"*) kill -9 ${p#/proc/};; esac; done' \"" + Dir + "\"")
            { UseShellExecute = false };
            Process.Start(kill).WaitForExit();
            // An ended program stays listed under its name until it is reaped, and the next
            // host's copy would take it for a running one (PrevInstance): wait for that.
            Until(() => Array.TrueForAll(Directory.GetDirectories("/proc"), dir => !OrphanZombie(dir)), 60);
            Thread.Sleep(300);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
