using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Forbidden_words
{
    /// <summary>
    /// Masks every whole-word, case-insensitive occurrence of each listed word with asterisks of
    /// the same length.
    /// </summary>
    class Censorship
    {
        /// <summary>
        /// Holds the text after each word's pass, so later words are searched in text that is
        /// already masked.
        /// </summary>
        private string censorshipText;

        public IEnumerable<string> CensorshipWords { get; set; }
        public string InputText { get; set; }

        public Censorship(string inputText, IEnumerable<string> words)
        {
            this.InputText = inputText;
            this.CensorshipWords = words;
            this.censorshipText = inputText;
        }

        private static int IndexOfWord(string text, string word, int startIndex)
        {
            // Finds the next occurrence of word in text. Returns -1 if no such occurrence.
            // Returns -1 if it's possible for the given word to appear on a part of a longer word.
            // For example, IndexOfWord("abcdefg", "bcd", 0) should return -1,
            // because "bcd" is a part of the string "abcdefg" and may be part of a longer word.
            int occurrenceIndex = -1;
            int textLenght = text.Length;
            int wordLenght = word.Length;

            if (textLenght < wordLenght)
            {
                return -1;
            }

            if (startIndex == 0 && string.Compare(text, word, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return 0;
            }

            int currentIndex = text.IndexOf(word, startIndex, StringComparison.OrdinalIgnoreCase);

            if (currentIndex < 0)
            {
                return -1;
            }

            // The word is at the beginning
            if (currentIndex == 0)
            {
                if (char.IsLetterOrDigit(text[currentIndex + word.Length]))
                {
                    occurrenceIndex = IndexOfWord(text, word, currentIndex + 1);
                }
                else
                {
                    occurrenceIndex = currentIndex;
                }
            }

            // the word is next to end
            else if (currentIndex == text.Length - word.Length)
            {
                // Only the preceding character matters here, since the match ends the text.
                if (char.IsLetterOrDigit(text[currentIndex - 1]))
                {
                    occurrenceIndex = IndexOfWord(text, word, currentIndex + 1);
                }
                else
                {
                    occurrenceIndex = currentIndex;
                }
            }

            // the world is somewhere in the text
            else
            {
                // A letter or digit on either side means the match sits inside a longer word, so
                // the search resumes one character later.
                if (char.IsLetterOrDigit(text[currentIndex + word.Length]) || char.IsLetterOrDigit(text[currentIndex - 1]))
                {
                    occurrenceIndex = IndexOfWord(text, word, currentIndex + 1);
                }
                else
                {
                    occurrenceIndex = currentIndex;
                }
            }

            return occurrenceIndex;
        }

        public string CensorshipText()
        {
            foreach (string word in CensorshipWords)
            {
                StringBuilder currentText = new StringBuilder(InputText.Length * 2);
                int fromIndex = 0;
                int index = IndexOfWord(censorshipText, word, fromIndex);

                while (index >= 0)
                {
                    currentText.Append(censorshipText.Substring(fromIndex, index - fromIndex));
                    currentText.Append(new string('*', word.Length));
                    // The mask is exactly as long as the word, so the builder's length equals the
                    // position reached in censorshipText; e.g. "a PHP b" after one match has
                    // length 5, and the search resumes at index 5.
                    fromIndex = currentText.Length;
                    index = IndexOfWord(censorshipText, word, fromIndex);
                }

                // Copies the tail after the last match; if nothing matched, this copies the whole
                // text.
                if (currentText.Length < censorshipText.Length)
                {
                    currentText.Append(censorshipText.Substring(currentText.Length));
                }

                this.censorshipText = currentText.ToString();
            }

            return this.censorshipText;
        }

    }
}
