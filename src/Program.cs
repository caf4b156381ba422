/*
 * Reads a key and a message from the console, prints the message jumbled with that key, then
 * prints it unjumbled with the same key.
 */
using System;

namespace Encryption
{
    class Program
    {
        static void Main(string[] args)
        {
            Encrypt encrypt = new Encrypt();
            Console.Write("Key: ");
            encrypt.key = Console.ReadLine();
            Console.Write("Message: ");
            string jumbled = encrypt.jumble(Console.ReadLine());
            Console.WriteLine(jumbled);
            Console.WriteLine(encrypt.unjumble(encrypt.key, jumbled));
        }
    }
}
