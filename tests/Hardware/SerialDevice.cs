using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using ValraLin.Data.Hardware;

namespace RalveLia.Tests.Hardware
{
    /// <summary>A device stand-in of stubs/ behind a pseudo-terminal that socat names COM{port} in a new
    /// folder, made the current folder until disposed: Mono's SerialPort opens the program's "COM{port}"
    /// there. The stand-in is built under the stand-ins' folder (.ci/stand-ins) when it is missing or
    /// older than its source; the modem-line shim (stubs/SerialLines) must be in LD_PRELOAD.</summary>
    internal sealed class SerialDevice : IDisposable
    {
        private readonly Process socat;
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        private readonly string oldFolder = Environment.CurrentDirectory;

        public SerialDevice(string device, int port, params string[] sessionLines)
            : this(device, port, false, sessionLines)
        {
        }

        /// <summary>With startsOnOpen the stand-in starts once the program opens the port, for a reader
        /// that sends without being asked.</summary>
        public SerialDevice(string device, int port, bool startsOnOpen, params string[] sessionLines)
        {
            var source = Path.Combine(Root(), "stubs", device);
            var output = Path.Combine(Path.GetTempPath(), "ralvelia-stand-ins", device);
            var dll = Path.Combine(output, device + ".dll");
            if (!File.Exists(dll) || Directory.GetFiles(source, "*.cs*").Any(file => File.GetLastWriteTimeUtc(file) > File.GetLastWriteTimeUtc(dll)))
                Run("dotnet", $"build \"{Path.Combine(source, device + ".csproj")}\" -nologo -v q -clp:ErrorsOnly -o \"{output}\"");

            var session = Path.Combine(folder, "session.txt");
            File.WriteAllLines(session, sessionLines);
            var link = Path.Combine(folder, "COM" + port);
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,{(startsOnOpen ? "wait-slave," : "")}link={link} \"EXEC:dotnet {dll} {session}\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(link); i++)
                Thread.Sleep(50);
            Environment.CurrentDirectory = folder;
        }

        /// <summary>The device settings, loaded once as the program's start (Program.Main) loads them.</summary>
        [ModuleInitializer]
        internal static void LoadSettings() => Settings.Instance = ValraLin.Data.Settings.DataAdapter.Load<Settings>();

        /// <summary>The work tree, two folders above this file.</summary>
        private static string Root([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", ".."));

        private static void Run(string file, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
                process.WaitForExit();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldFolder;
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
            socat.Dispose();
            Directory.Delete(folder, true);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>Marks a method run when the test assembly loads (the attribute is not in net48).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
