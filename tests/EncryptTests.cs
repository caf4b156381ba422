/*
 * Checks Encrypt two ways: one test drives the console program through redirected input and
 * output, the other calls jumble and unjumble directly and builds the expected jumbled text
 * character by character.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Encryption
{
    public class EncryptTests
    {
        [Fact]
        public void StartJumblesAndUnjumblesTheMessage()
        {
            string key = "abcdefghijklmnopqrstuvwxyz", msg = "the quick brown fox jumps over the lazy dog";
            for (int run = 0; run < 10; ++run)
            {
                StringWriter output = new StringWriter();
                Console.SetIn(new StringReader(key + "\n" + msg + "\n"));
                Console.SetOut(output);
                typeof(Encrypt).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                string[] lines = output.ToString().Split(Environment.NewLine);
                Assert.StartsWith("Key: Message: ", lines[0]);
                // Drops the 14-character prompt text written before the jumbled message, then
                // requires that no key character remains in it.
                Assert.DoesNotContain(lines[0].Substring(14), c => key.Contains(c));
                Assert.Equal(msg, lines[1]);
            }
        }

        [Fact]
        public void CharactersOutsideTheKeyStayAsTheyAre()
        {
            Encrypt encrypt = new Encrypt { key = "hide" };
            string msg = "Hide 2 keys, Ed!";
            string jumbled = encrypt.jumble(msg);
            // Each key character maps to the newAlpha entry at its key index plus a space, so 'i'
            // gives newAlpha[1] + " "; 'H', digits and punctuation pass unchanged.
            Assert.Equal(string.Concat(msg.Select(c => encrypt.key.Contains(c) ? Encrypt.newAlpha[encrypt.key.IndexOf(c)] + " " : c.ToString())), jumbled);
            Assert.Equal(msg, encrypt.unjumble(encrypt.key, jumbled));
        }
    }
}
