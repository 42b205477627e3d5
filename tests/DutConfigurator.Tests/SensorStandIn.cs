/*
 * Runs the Python sensor script from stubs/sensor as a child process, using a unique temp path as
 * its port and a matching .bin image path. The constructor waits for the port path to appear.
 * Connect opens an LlsConnection on that port, PowerCycle sends USR1 and Dispose sends TERM,
 * waits, then deletes the image.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DutConfigurator;

namespace DutConfigurator.Tests
{
    /// <summary>
    /// The sensor stand-in of stubs/sensor on a port name of the test's own
    /// </summary>
    public sealed class SensorStandIn : IDisposable
    {
        private readonly Process process;
        public readonly string Port;
        public readonly string Image;

        public SensorStandIn(int type = 1, string options = "")
        {
            // The GUID in "N" format has no dashes, so each instance gets its own port and image
            // paths.
            string name = "dut-test-" + Guid.NewGuid().ToString("N");
            Port = Path.Combine(Path.GetTempPath(), name);
            Image = Path.Combine(Path.GetTempPath(), name + ".bin");
            string script = Path.Combine(RepositoryRoot(), "stubs", "sensor", "sensor.py");
            process = Process.Start(new ProcessStartInfo("python3",
                $"\"{script}\" --port \"{Port}\" --type {type} --image \"{Image}\" {options}") { UseShellExecute = false });
            // Polls at most 100 times at 50 ms, about 5 seconds, and returns even if the port
            // never appears.
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(50);
        }

        /// <summary>
        /// A connection to the stand-in as FormConnect sets it up: any address, the initial password
        /// </summary>
        public LlsConnection Connect()
        {
            LlsConnection connection = new LlsConnection();
            connection.llsConnectionSettings.comPortNumber = Port;
            // Connecting must return 0, and FormDriver answers any message boxes shown meanwhile.
            FormDriver.AnswerMessageBoxes(() => Xunit.Assert.Equal(0, connection.LlsConnect()));
            return connection;
        }

        public void PowerCycle()
        {
            Signal("USR1");
        }

        public void Dispose()
        {
            Signal("TERM");
            process.WaitForExit(5000);
            File.Delete(Image);
        }

        private void Signal(string name)
        {
            Process.Start(new ProcessStartInfo("kill", $"-{name} {process.Id}") { UseShellExecute = false }).WaitForExit();
        }

        public static string RepositoryRoot()
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs parent directories from the test's base directory until one holds the sensor
            // script.
            while (!File.Exists(Path.Combine(directory, "stubs", "sensor", "sensor.py")))
                directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
            return directory;
        }
    }
}
