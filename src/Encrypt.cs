using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Encryption
{
    class Encrypt
    {
        /// <summary>
        /// Shared by all instances and replaced on every jumble call, so unjumble only reverses the
        /// latest jumble.
        /// </summary>
        public static List<int> newAlpha;
        public string key; // this is the secret
        public string jumble(string _msg)
        {
            string msg = _msg;
            List<int> alphaNums = Enumerable.Range(97, 122 - 97 + 1).ToList();
            newAlpha = createNewAlpha(); // Generate the alphabet.
            while (alphaNums.Count > 0)
            {
                int index = generateRandom(alphaNums);
                alphaNums.Remove(index); // Remove the number specified at an index.
            }

            // The key may hold at most 26 chars, since newAlpha has 26 entries. Each key char
            // becomes a three-digit code plus a space, e.g. "104 ".
            for (int i = 0; i < key.Length; ++i)
            {
                msg = msg.Replace(key[i].ToString(), newAlpha[i] + " "); // Replace a char in msg with a number specified at an index.
            }
            return msg;
        }
        /// <summary>
        /// converts the msg from number to character and return the unjumbled msg.
        /// </summary>
        public string unjumble(string _key, string _msg)
        {
            for (int i = 0; i < _key.Length; ++i)
            {
                _msg = _msg.Replace(newAlpha[i] + " ", _key[i].ToString()); // Replace a number with char specified at an index.
            }
            return _msg;
        }
        public static List<int> createNewAlpha()
        { // Generate the alphabet.
            List<int> alphaNums = Enumerable.Range(97, 122 - 97 + 1).ToList();
            List<int> shuffled = new List<int>();
            // Repeated draws are dropped, so the result is a permutation of 97..122.
            while (alphaNums.Count > 0)
            {
                int index = generateRandom(alphaNums);
                if (alphaNums.Remove(index)) // Remove the number specified at an index.
                {
                    shuffled.Add(index);
                }
            }
            return shuffled;
        }
        public static int generateRandom(List<int> _cache)
        {
            int offset = 97;
            // The upper bound is exclusive, giving 97..122.
            int r_num = RandomNumberGenerator.GetInt32(0, 26);

            return r_num + offset; // Generate a random number.
        }
    }

}
