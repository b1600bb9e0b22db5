/*
 * Runs the server project as a separate process for each test class and stops it when the class
 * finishes. It searches upward from the test output folder for stubs/WmsServer, starts the built
 * WmsServer.dll with dotnet on the address from App.config, and polls until the server answers.
 * Test parallelization is disabled so classes never share a running server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WMS.Tests
{
    /// <summary>
    /// Starts the warehouse server stand-in (stubs/WmsServer, built before the tests) on the port that
    /// App.config names, with its seed data fresh, and stops it after the test class.
    /// </summary>
    public class TestServer : IDisposable
    {
        /// <summary>The loopback address App.config gives the program.</summary>
        public static readonly string Url = Utils.AppConfig.HostTyreWMS;
        private readonly Process process;

        public TestServer()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent directory at a time until a folder containing stubs/WmsServer is
            // found.
            while (!Directory.Exists(Path.Combine(dir, "stubs", "WmsServer")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            }
            string project = Path.Combine(dir, "stubs", "WmsServer");
            string dll = Path.Combine(project, "bin", "Debug", "net10.0", "WmsServer.dll");
            // The trailing slash is trimmed for --urls.
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + Url.TrimEnd('/'))
            {
                WorkingDirectory = project,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Both streams are drained so full pipe buffers cannot stall the server.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Polls up to 100 times, 200 ms apart, which is about 20 s.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new WebClient().OpenRead(Url + "api/wms/base/garage?warehouseId=1"))
                    {
                        return;
                    }
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(200);
                }
            }
            throw new InvalidOperationException("server stand-in did not start");
        }

        public void Dispose()
        {
            // The process is killed only if it is still running, then given up to 5 s to exit.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit(5000);
            }
        }
    }
}
