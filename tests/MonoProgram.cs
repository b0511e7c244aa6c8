/*
 * Launches an .exe from the test folder under mono and gathers its standard output asynchronously
 * into a shared buffer. Tests poll that buffer, stop the process through its standard input and
 * read its exit code. The output handler runs on another thread, so every access to the buffer
 * locks it. Dispose kills the process only if it is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    // Runs one of the program's .exe files from the test folder under mono, as its users start it.
    sealed class MonoProgram : IDisposable
    {
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        public MonoProgram(string exe)
        {
            // The path is quoted so that a folder name with spaces stays one argument to mono.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            process.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
        }

        public string Output
        {
            get { lock (output) return output.ToString(); }
        }

        public void WaitFor(string text)
        {
            var watch = Stopwatch.StartNew();
            while (!Output.Contains(text))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1), "never printed: " + text + "\n" + Output);
                Thread.Sleep(100);
            }
        }

        public int WaitForExit()
        {
            Assert.True(process.WaitForExit(60000), "still running:\n" + Output);
            // The second, untimed WaitForExit also waits for the asynchronous output reads to
            // finish after the timed wait returns true.
            process.WaitForExit();
            return process.ExitCode;
        }

        // Stops the program the way its user does: a line on its standard input.
        public int Stop()
        {
            process.StandardInput.WriteLine();
            return WaitForExit();
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
        }
    }
}
