using System;
using System.Data.OleDb;
using System.IO;

namespace ToolsGuanJia
{
    public static class DBHelper
    {
        /// <summary>
        /// Built once, from the program's folder, so the database is found whatever the working
        /// directory.
        /// </summary>
        public static readonly string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"data\netbardb.mdb") + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
    }
}
