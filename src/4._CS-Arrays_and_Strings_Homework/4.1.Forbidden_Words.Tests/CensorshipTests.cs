using System;
using System.IO;
using Xunit;

namespace Forbidden_words
{
    public class CensorshipTests
    {
        [Fact]
        public void ProgramPrintsItsTextWithTheForbiddenWordsCensored()
        {
            StringWriter output = new StringWriter();
            TextWriter consoleOut = Console.Out;
            Console.SetOut(output);
            try
            {
                // Main is static, so the target is null; the empty string array is passed as its
                // one argument.
                typeof(Censorship).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restored in finally so that if Main throws, later tests still write to the real
                // console.
                Console.SetOut(consoleOut);
            }

            // The expected text ends with Environment.NewLine because the output is a full line,
            // and the newline differs by platform.
            Assert.Equal("********* announced its next generation *** compiler called PHP4NET. It is based on .NET Framework 4.0 and is implemented as a dynamic language in ***. Read more news from ********* at their web site: http://www.*********.com." + Environment.NewLine, output.ToString());
        }

        [Theory]
        // An occurrence inside a longer word does not end the search
        [InlineData("Forbidden: spam, SPAM and Spam; eggs are fine but eggspam is not spam.", new[] { "spam", "eggs" }, "Forbidden: ****, **** and ****; **** are fine but eggspam is not ****.")]
        // A word followed by a digit at the start of the text is part of a longer word
        [InlineData("PHP4NET is built on PHP", new[] { "PHP" }, "PHP4NET is built on ***")]
        // A text that is only the word, in another case
        [InlineData("php", new[] { "PHP" }, "***")]
        // A word longer than the text is not in it, and the other words are still censored
        [InlineData("Hi PHP", new[] { "Microsoft", "PHP" }, "Hi ***")]
        public void CensorsEachWholeWordOccurrence(string text, string[] words, string expected)
        {
            Assert.Equal(expected, new Censorship(text, words).CensorshipText());
        }
    }
}
