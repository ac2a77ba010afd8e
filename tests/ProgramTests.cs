/*
 * Checks that the program's entry point reads two typed numbers and prints the first raised to the
 * second, and that Program.Stepen computes integer powers and rejects a negative exponent.
 */
using System;
using System.IO;
using Xunit;

namespace Lab_11_rekursia {
    public class ProgramTests {
        [Fact]
        public void MainPrintsPowerOfTypedNumbers() {
            var output = new StringWriter();
            // Typed input 3 then 4 should print 3 to the fourth power, 81.
            Console.SetIn(new StringReader("3\n4\n"));
            Console.SetOut(output);
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            var lines = output.ToString().Trim().Split('\n');
            // Only the last output line is checked, so prompts printed before the result don't
            // matter.
            Assert.Equal("81", lines[lines.Length - 1].Trim());
        }

        [Theory]
        [InlineData(5, 0, 1)]
        [InlineData(7, 1, 7)]
        [InlineData(0, 3, 0)]
        [InlineData(1, 5, 1)]
        [InlineData(-2, 3, -8)]
        public void StepenFollowsItsRules(int number, int rank, int expected) {
            Assert.Equal(expected, Program.Stepen(number, rank));
        }

        [Fact]
        public void StepenRefusesNegativePower() {
            Assert.Throws<ArgumentOutOfRangeException>(() => Program.Stepen(2, -3));
        }
    }
}
