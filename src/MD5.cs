using System;
using System.Text;
using System.Security.Cryptography;
 
namespace cmd5c_02
{
    class MD5
    {
        /// <summary>
        /// Clears the screen first, so each screen starts with only the header and what the caller
        /// writes after it.
        /// </summary>
        public  void header()//Method to construct the header for the console output.
        {
            Console.Clear();
            Console.WriteLine("******************************");
            Console.WriteLine("ConsoleMD5Converter - Ver. 0.2");
            Console.WriteLine("******************************");
            Console.WriteLine();
        }
 
        public void convert()//Method to convert strings into MD5 strings.
        {
            header();
            Console.WriteLine("Enter a string :");
            String input = Console.ReadLine();
            Console.WriteLine("The MD5-Hash of \"" + input + "\" is : " + MD5.md5algo(input));
            // Waits for Enter so the result stays visible before control returns to Main.
            Console.ReadLine();
        }
 
        public void compare()//Method to compare two MD5 strings.
        {
            header();
            Console.WriteLine("Enter your first MD5-Hash or string:");
            String one = Console.ReadLine();
            Console.WriteLine("Enter your second MD5-Hash or string:");
            String two = Console.ReadLine();
            // String.Compare returns zero only when the two inputs compare equal under the current
            // culture. The comparison is case-sensitive, so hex hashes typed in different cases
            // count as different.
            if(String.Compare(one, two) == 0)
            {
                Console.WriteLine("The MD5-Hashes or strings are the same.");
                Console.ReadLine();
            }
            else
            {
                Console.WriteLine("The MD5-Hashes or strings aren't the same.");
                Console.ReadLine();
            }
        }
        public void credit() {//Method to display program credits.
            Console.WriteLine("Author: Jordan Vale\nLicense: GNU GPL Ver. 2\nWebsite: http://www.converter.example");
            Console.WriteLine();
        }
 
        public static string md5algo(string password)//MD5 function.
        {
            // Encoding.Default is the machine's ANSI code page, so text outside ASCII can give
            // different bytes, and so different hashes, on different systems. A null input throws
            // here, before the try.
            byte[] textByte = Encoding.Default.GetBytes(password);
            try
            {
                using MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();//Creates MD5CryptoServiceProvider object, disposed when the method leaves.
                // Hash an input string and return the hash as a 32 character hexadecimal string.
                byte[] hash = md5.ComputeHash(textByte);
                string hashOut = "";
                // MD5 gives 16 bytes, which become 32 hex characters.
                foreach (Byte bt in hash)//Every byte of the hash is visited in turn.
                {
                    // Bytes below 16 give a single hex digit, so they are padded, e.g. 10 gives
                    // "0a" rather than "a". This keeps every byte at two characters.
                    if (bt >= 16)
                    {
                        hashOut += bt.ToString("x");//The byte object is converted into a string object.
                    }
                    else
                    {
                        hashOut += "0" + bt.ToString("x");//A 0 is added in front of every byte that would give only one hex digit.
                    }
                }
                return hashOut;
            }
            catch
            {
                // Rethrows the exception unchanged, keeping its stack trace.
                throw;
            }
        }
    }
}
