/*
 * Runs the built console program under Mono once per case, feeding its standard input and checking
 * the whole output. The output must be exactly the prompt line followed by the expected answer
 * line.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace FirstApp.Tests
{
    public class ProgramTests
    {
        // Runs the built program under Mono as a user would, answering on standard input;
        // null closes the input without a line.
        [Theory]
        [InlineData("y\n\n", "You are gay")]
        [InlineData("n\n\n", "You are not gay")]
        [InlineData(null, "You are not gay")]
        public void AnswersTheQuestion(string input, string answer)
        {
            // The working directory is the test output folder, so FirstApp.exe has to sit beside
            // the test assembly; redirecting streams needs UseShellExecute off.
            var start = new ProcessStartInfo("mono", "FirstApp.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (var program = Process.Start(start))
            {
                if (input != null) program.StandardInput.Write(input);
                // After input is closed, further reads by the program see end of input instead of
                // blocking, so the test cannot hang.
                program.StandardInput.Close();
                // Reading all output before waiting keeps a full output pipe from stalling the
                // program.
                string output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(30000), "the program did not end");
                // Empty pieces are dropped, so blank lines are ignored, but the prompt must end
                // its own line.
                Assert.Equal(new[] { "Are you gay(y/n): ", answer },
                    output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }
    }
}
