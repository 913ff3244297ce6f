/*
 * Runs the built program under a pseudo-terminal, sends it one key, and checks that it prints four
 * expected lines and exits with code zero.
 */
using System.Diagnostics;
using System.Threading.Tasks;
using Xunit;

namespace ValueVsReference.Tests
{
    public class ProgramTests
    {
        [Fact]
        public async Task PrintsTheFourLinesAndClosesOnAKey()
        {
            //script gives the program a terminal, so that Console.ReadKey can wait for the key we write
            var dll = typeof(ReferenceObject).Assembly.Location;
            var info = new ProcessStartInfo("script", "-qec \"dotnet '" + dll + "'\" /dev/null")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var process = Process.Start(info);
            process.StandardInput.Write("x");
            // Flushing pushes the buffered key through to the program so its final key wait can
            // return.
            process.StandardInput.Flush();
            // Output is read concurrently so the pipe keeps draining while the test waits for
            // exit.
            var output = process.StandardOutput.ReadToEndAsync();
            Assert.True(process.WaitForExit(60000), "the program did not close on a key");

            // The terminal turns each newline into a carriage return and newline.
            Assert.Contains("The value object did not throw an exeption\r\n"
                + "The reference object threw an exeption\r\n"
                + "ReferenceObject=24, ValueObject=42\r\n"
                + "ReferenceObject=24, ValueObject=24\r\n", await output);
            Assert.Equal(0, process.ExitCode);
        }
    }
}
