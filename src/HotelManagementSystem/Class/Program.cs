/*
 * Sends one card operation from the command line to a native library and prints the string it
 * returns. It first opens a database connection through Card, then reads an operation name and
 * data from the second argument.
 */
using MySql.Data.MySqlClient;
using System;

namespace HotelManagementSystem
{
    class Program
    {
        [System.Runtime.InteropServices.DllImport(@"KIARAKARTU.dll")]
        public static extern string bacakartu();

        [System.Runtime.InteropServices.DllImport(@"KIARAKARTU.dll")]
        public static extern string kartubaru(string data);

        [System.Runtime.InteropServices.DllImport(@"KIARAKARTU.dll")]
        public static extern string kartukopi(string data);

        [System.Runtime.InteropServices.DllImport(@"KIARAKARTU.dll")]
        public static extern string hapuskartu();

        static void Main(string[] args)
        {
            new Card().connectDb();
            // Needs two arguments and a '#' in args[1], even for operations that ignore data, or
            // indexing throws; "tulisKartu#abc" sends "abc" to kartubaru.
            string[] parseTipe = args[1].Split('#');
            string tipe = parseTipe[0];
            string data = parseTipe[1];

            string result = "";

            if (tipe == "tulisKartu")
            {
                result = kartubaru(data);
            }
            else if (tipe == "kopiKartu")
            {
                result = kartukopi(data);
            }
            else if (tipe == "hapusKartu")
            {
                result = hapuskartu();
            }
            else if (tipe == "bacaKartu")
            {
                result = bacakartu();
            }
            else
            {
                // Unknown names print Error without calling the library.
                result = "Error";
            }

            Console.WriteLine(result);
            Console.ReadKey();
        }
    }
}
