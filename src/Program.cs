using System;
using System.Linq;
 
namespace cmd5c_02
{
    class Program
    {
        static void Main(string[] args)
        {
            Boolean done = false;
            // The loop ends once a case sets done to true, so a chosen operation or exit leaves
            // the loop. Input that matches no case leaves done false and shows the menu again.
            while(done == false)//While loop for a clean restart (return to main menu after unexpected input).
            {
            try
            {
            MD5 md5start = new MD5();
            Console.Clear();
            Console.Title = "ConsoleMD5Converter - Ver. 0.2";//Sets the title of the console.
            md5start.header();//Builds the header of the console.
            md5start.credit();
            Console.WriteLine("Choose one of the following three options: \n------------------------------------------ \n[1] to convert a string into a MD5-Hash\n[2] to compare two MD5-Hashes\n[E] to exit the application\n\nNote: a. Just enter the characters without the \"[]\"\n      b. To copy/paste strings into or out of your console, the 'Quick-Edit-Modus' must be activated.");//Instructions for user.
            Console.WriteLine();
            Console.WriteLine("Choose:");
            // Convert.ToChar throws unless the line is exactly one character, and also at end of
            // input, so a null line leaves the loop before it.
            String choice = Console.ReadLine();
            if (choice == null) break;//Ends the program at end of input, which would otherwise repeat the menu forever.
            switch (Convert.ToChar(choice))//Converts console input into character. 
            {
                case '1':
                    done = true;
                    md5start.convert();
                    break;
 
                case '2':
                    done = true;
                    md5start.compare();
                    break;
 
                case 'E':
                case 'e':
                    done = true;
                    break;
            }
            }
            catch (Exception)//Cares for unexpected input from user.
            {
                // The exception is dropped and the menu is shown again.
                done = false;
            }    
            }
        }
    }
}
