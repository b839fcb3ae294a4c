/*
 * Encrypts an uppercased line of Cyrillic text with a repeating key, prints it, then decrypts it
 * and prints the result. Each letter's alphabet index is shifted by the index of the key letter at
 * the same position. Both loops share the alphabet, the user-entered modulus and the filtered key,
 * and decryption inverts encryption only with these same values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PR03
{
    class Program
    {
        static void Main(string[] args)
        {
            // Position in this list is each letter's numeric value, with Ё placed after Е, giving
            // 33 letters.
            List<char> alphabet = new List<char>();
            alphabet.Add('А');
            alphabet.Add('Б');
            alphabet.Add('В');
            alphabet.Add('Г');
            alphabet.Add('Д');
            alphabet.Add('Е');
            alphabet.Add('Ё');
            alphabet.Add('Ж');
            alphabet.Add('З');
            alphabet.Add('И');
            alphabet.Add('Й');
            alphabet.Add('К');
            alphabet.Add('Л');
            alphabet.Add('М');
            alphabet.Add('Н');
            alphabet.Add('О');
            alphabet.Add('П');
            alphabet.Add('Р');
            alphabet.Add('С');
            alphabet.Add('Т');
            alphabet.Add('У');
            alphabet.Add('Ф');
            alphabet.Add('Х');
            alphabet.Add('Ц');
            alphabet.Add('Ч');
            alphabet.Add('Ш');
            alphabet.Add('Щ');
            alphabet.Add('Ъ');
            alphabet.Add('Ы');
            alphabet.Add('Ь');
            alphabet.Add('Э');
            alphabet.Add('Ю');
            alphabet.Add('Я');
            Console.WriteLine("Введите кол-во символов в алфавите: ");
            int mod = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Введите слово для шифрования: ");
            string sourceText = Console.ReadLine().ToUpper();
            Console.WriteLine("Введите ключь: ");
            // Characters not in the alphabet are dropped, so every key character has an index.
            string key = string.Concat(Console.ReadLine().ToUpper().Where(alphabet.Contains));
            string encryptedText = "";
            // The key position follows i across all characters, so spaces and punctuation also use
            // up a key letter.
            for (int i = 0; i < sourceText.Length; i++)
            {
                // Example with mod 33: source Б (1) and key В (2) give 3, so the output is Г.
                int newIndex = alphabet.IndexOf(key[i % key.Length]) + alphabet.IndexOf(sourceText[i]);
                encryptedText += alphabet.Contains(sourceText[i]) ? alphabet[newIndex % mod] : sourceText[i];
            }
            Console.WriteLine(encryptedText);
            string decryptedText = "";
            for (int i = 0; i < sourceText.Length; i++)
            {
                // Adding mod keeps the value non-negative before the remainder: Г (3) plus 33
                // minus В (2) is 34, and 34 % 33 gives 1, so Б.
                int newIndex = alphabet.IndexOf(encryptedText[i]) + mod - alphabet.IndexOf(key[i % key.Length]);
                decryptedText += alphabet.Contains(encryptedText[i]) ? alphabet[newIndex % mod] : encryptedText[i];
            }
            Console.WriteLine(decryptedText);
            Console.ReadLine();
        }
    }
}
