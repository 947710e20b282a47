using System;
using System.Diagnostics;
using System.Numerics;
using Xunit;

public class FactorialTests
{
    [Fact]
    public void PrintsEveryFactorialFrom1To100()
    {
        // Runs the built Factorial.dll from the test output directory and captures its standard
        // output.
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "Factorial.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        string[] lines;
        using (Process program = Process.Start(start))
        {
            // Reads all output before waiting for exit, so a full output pipe cannot stall the
            // child process.
            lines = program.StandardOutput.ReadToEnd().Split(Environment.NewLine);
            program.WaitForExit();
        }

        // BigInteger holds the expected value, because factorials past 20! overflow long.
        BigInteger factorial = 1;
        for (int n = 1; n <= 100; n++)
        {
            factorial *= n;
            Assert.Equal("Factorial of " + n + " is:", lines[2 * n - 2]);
            Assert.Equal(factorial.ToString(), lines[2 * n - 1]);
        }
    }
}
