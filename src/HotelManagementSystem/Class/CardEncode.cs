/*
 * Opens a MySQL connection to a local database and keeps it in a private field. Driver errors are
 * printed to the console and swallowed, so callers get no failure signal.
 */
using MySql.Data.MySqlClient;
using System;
using static MySql.Data.MySqlClient.MySqlDataAdapter;

namespace HotelManagementSystem
{
    class Card
    {
        /// <summary>
        /// Set by connectDb even when Open fails, so it may hold an unopened connection.
        /// </summary>
        private MySqlConnection connection;

        public void connectDb()
        {
            string host = "localhost";
            string db = "hotel";
            string user = "root";
            string passwd = "";
            string port = "3306";
            string ssl = "none";
            string connectionstr = $@"server={host};port={port};user id={user}; password={passwd}; database={db}; SslMode={ssl}";
            connection = new MySqlConnection(connectionstr);

            try
            {
                connection.Open();
            }
            catch(MySqlException ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
