/*
 * Censors a fixed sample sentence against three forbidden words and prints it, masking whole-word,
 * case-insensitive matches with asterisks of equal length.
 */
using System;
using System.Linq;

namespace Forbidden_words
{
    class ForbiddenWords
    {
        static void Main(string[] args)
        {
            string text = "Microsoft announced its next generation PHP compiler called PHP4NET. It is based on .NET Framework 4.0 and is implemented as a dynamic language in CLR. Read more news from MICROSOFT at their web site: http://www.microsoft.com.";
            // The PHP inside PHP4NET stays, since a digit follows it.
            string[] words = { "PHP", "CLR", "Microsoft" };

            Censorship censorship = new Censorship(text, words);

            string censoredText = censorship.CensorshipText();
            Console.WriteLine(censoredText);
        }
    }
}
