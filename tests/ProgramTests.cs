using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace cmd5c_02.Tests
{
    // All tests sit in one class, so xunit never runs two of them on the console at once.
    public class ProgramTests
    {
        // Runs the program's own Main on the given input and returns what it wrote.
        private static string Run(string input)
        {
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                Assembly.Load("cmd5c_02").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            return output.ToString();
        }

        [Fact]
        public void ConvertPrintsPaddedLowercaseHash()
        {
            Assert.Contains("The MD5-Hash of \"abc\" is : 900150983cd24fb0d6963f7d28e17f72", Run("1\nabc\n\n"));
        }

        [Fact]
        public void CompareIsCaseSensitive()
        {
            Assert.Contains("The MD5-Hashes or strings are the same.", Run("2\nabc\nabc\n\n"));
            Assert.Contains("The MD5-Hashes or strings aren't the same.", Run("2\nABC\nabc\n\n"));
        }

        [Fact]
        public void WrongOrEmptyChoiceShowsMenuAgainUntilExit()
        {
            Assert.Equal(3, Regex.Matches(Run("x\n\ne\n"), "Choose:").Count);
        }
    }
}
