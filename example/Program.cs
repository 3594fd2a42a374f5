/*
 * Builds the database on first run by running the shipped SQL script one statement at a time. It
 * then executes each command-line argument and prints the statement with its result. Last, it
 * prints each category with its active cards, and each active card as looked up again by its id.
 */
using System;
using System.IO;

namespace ToolsGuanJia
{
    /// <summary>
    /// Runs each argument through LoginInfo.ExecuteQuery, then lists what the five jobs read.
    /// The database, data\netbardb.mdb in the program's folder, is made from the data\netbardb.sql
    /// shipped beside it.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string data = Path.Combine(AppContext.BaseDirectory, "data");
            // The script runs only when the database file is missing, so an existing database is
            // kept; deleting the file makes the next run rebuild it.
            if (!File.Exists(Path.Combine(data, "netbardb.mdb")))
            {
                // Splitting on every semicolon breaks any statement whose text contains one. The
                // text after the last semicolon is passed on as well.
                foreach (string statement in File.ReadAllText(Path.Combine(data, "netbardb.sql")).Split(';'))
                {
                    LoginInfo.ExecuteQuery(statement);
                }
            }
            foreach (string sql in args)
            {
                Console.WriteLine(sql + " -> " + LoginInfo.ExecuteQuery(sql));
            }
            Console.WriteLine("Categories (GetLei) and their active cards (GetProd4):");
            foreach (Classify lei in LoginInfo.GetLei())
            {
                Console.WriteLine(lei.LeiId + " " + lei.LeiName);
                foreach (DcardInfo card in LoginInfo.GetProd4(lei.LeiId))
                {
                    Console.WriteLine("    " + card.CardId + " " + card.CardName);
                }
            }
            Console.WriteLine("Active cards (GetLeiCard) with GetCaiGouBiao:");
            foreach (DcardLei card in LoginInfo.GetLeiCard())
            {
                // The card id from GetLeiCard is the key here; the result carries the category
                // name next to the card's own fields.
                DcardInfo info = LoginInfo.GetCaiGouBiao(card.DleiId);
                Console.WriteLine(info.LeiName + " | " + info.CardId + " | " + info.CardName);
            }
        }
    }
}
