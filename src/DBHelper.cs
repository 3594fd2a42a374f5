using System.Data.OleDb;
using System.IO;

namespace ToolsGuanJia
{
    public static class DBHelper
    {
        /// <summary>
        /// Built once, from the working directory at first use, not the program's folder, so
        /// launching elsewhere points Jet at a missing file.
        /// </summary>
        public static readonly string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Directory.GetCurrentDirectory() + @"\data\netbardb.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
    }
}
