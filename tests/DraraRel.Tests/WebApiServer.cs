/*
 * Starts the WebApi stub as a separate dotnet process on a free loopback port, with its own copy
 * of data.json in the test folder, and polls it until it answers; tests then read server state
 * straight from that copy through Data. The build location comes from the test assembly's
 * WebApiDir metadata and its build configuration. LoopExtensions pumps the MainLoop until a task
 * finishes, then rethrows its exception or returns its result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DraraRel.Host;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraraRel.Tests
{
    /// <summary>
    /// Runs stubs/WebApi on a free loopback port with a copy of its data file in the given folder.
    /// </summary>
    public sealed class WebApiServer : IDisposable
    {
        static readonly Assembly Tests = typeof(WebApiServer).Assembly;
        readonly Process process;
        public readonly string DataFile;
        public readonly string Address;

        public WebApiServer(string folder, int tokenSeconds)
        {
            // First throws if the test assembly carries no WebApiDir metadata.
            var dir = Tests.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "WebApiDir").Value;
            // For a Debug build of the tests, this resolves to dir/bin/Debug/net10.0/WebApi.dll.
            var dll = Path.Combine(dir, "bin", Tests.GetCustomAttribute<AssemblyConfigurationAttribute>().Configuration, "net10.0", "WebApi.dll");
            DataFile = Path.Combine(folder, "server.json");
            // Each server writes to its own copy, so the shared data.json stays unchanged; the
            // copy throws if server.json already exists in the folder.
            File.Copy(Path.Combine(dir, "data.json"), DataFile);
            Address = "127.0.0.1:" + FreePort();
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var arg in new[] { dll, "--urls", "http://" + Address, "--data", DataFile, "--token-seconds", tokenSeconds.ToString() })
                start.ArgumentList.Add(arg);
            process = Process.Start(start);
            // Reading the redirected streams keeps the child process from blocking on a full
            // output pipe.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Wait until it answers (401 without a token); a server that never does is stopped.
            using (var http = new HttpClient())
                for (var tries = 0; ; tries++)
                {
                    // Any response counts as ready, because 401 is expected. The loop retries up
                    // to 150 times, 100 ms apart, while the process is alive; any other failure
                    // stops the server and rethrows.
                    try { http.GetAsync("http://" + Address + "/xdwebapi/user").Result.Dispose(); return; }
                    catch (AggregateException) when (tries < 150 && !process.HasExited) { Thread.Sleep(100); }
                    catch { Dispose(); throw; }
                }
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system choose a free port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The server's data as it stands in its file.</summary>
        public JObject Data => JObject.Parse(File.ReadAllText(DataFile));

        public void Dispose()
        {
            // Kill(true) also ends the process's child processes.
            if (!process.HasExited) process.Kill(true);
            process.WaitForExit();
        }
    }

    public static class LoopExtensions
    {
        /// <summary>Runs the main loop until the task is done.</summary>
        public static void Wait(this MainLoop loop, Task task)
        {
            // Gives the task at most 60 seconds, running queued work in slices of 20.
            var until = DateTime.Now.AddSeconds(60);
            while (!task.IsCompleted && DateTime.Now < until)
                loop.RunUntilIdle(20);
            Assert.True(task.IsCompleted, "still running");
            // GetResult rethrows the task's own exception rather than wrapping it in an
            // AggregateException.
            task.GetAwaiter().GetResult();
        }

        public static T Wait<T>(this MainLoop loop, Task<T> task)
        {
            Wait(loop, (Task)task);
            return task.Result;
        }
    }
}
