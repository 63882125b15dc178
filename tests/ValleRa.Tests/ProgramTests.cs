/*
 * Redirects Console.Out and Console.Error to StringWriters, runs Main with one known id and one
 * unknown id, and restores both writers in finally so later tests still reach the console.
 */
using System;
using System.IO;
using Xunit;

namespace ValleRa.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void PrintsTheCardOfAKnownIdAndFailsOnAnUnknownOne()
        {
            var output = new StringWriter();
            var errors = new StringWriter();
            TextWriter oldOutput = Console.Out;
            TextWriter oldErrors = Console.Error;
            Console.SetOut(output);
            Console.SetError(errors);
            int result;
            try
            {
                result = Program.Main(new[] { "YF-23", "F-99" });
            }
            finally
            {
                Console.SetOut(oldOutput);
                Console.SetError(oldErrors);
            }
            // One unknown id gives exit code 1, while the known id's card is still printed.
            Assert.Equal(1, result);
            // The "door 1" suffix comes from the bayDoorPosition branch.
            Assert.Contains("store 0: AIM-9M at (-0.24, 4.622, -0.836) dir (0, -3, 0) door 1", output.ToString());
            Assert.Contains("store 7: AIM-120A at (0, 1.086, -0.809) dir (0, -3, 0) door 2", output.ToString());
            Assert.Equal("unknown aircraft: F-99", errors.ToString().Trim());
        }
    }
}
