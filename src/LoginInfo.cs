/*
 * Reads product categories and cards from an OLE DB database and defines two plain record types
 * for products and stock-in entries. Each query method in LoginInfo opens its own connection, runs
 * one SQL statement, maps the rows to objects and then closes the connection, so calls share no
 * connection. Methods that take an id splice the integer straight into the SQL text. LoginUserInfo
 * is static state shared by the whole program and starts out null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;


namespace ToolsGuanJia
{
    /// <summary>
    /// Mutable product record with no validation in any setter; a new instance has zero in every
    /// number field and null in every string field.
    /// </summary>
    public class DprodInfo
    {
        private int prodId;
        private string prodName;
        private float prodcomePrice;
        private float prodoutPrice;
        private int prodType;
        private int cardId;
        private string prodCardName;
        private string leiName;
        private int prodNum;
        private float JinSumCaiGou;

        public int ProdId
        {
            get { return prodId; }
            set { prodId = value; }
        }
      
        public string ProdName
        {
            get { return prodName; }
            set { prodName = value; }
        }
     
        public float ProdcomePrice
        {
            get { return prodcomePrice; }
            set { prodcomePrice = value; }
        }
       
        public float ProdoutPrice
        {
            get { return prodoutPrice; }
            set { prodoutPrice = value; }
        }
      
        public int ProdType
        {
            get { return prodType; }
            set { prodType = value; }
        }
       
        public int CardId
        {
            get { return cardId; }
            set { cardId = value; }
        }
      
        public string ProdCardName
        {
            get { return prodCardName; }
            set { prodCardName = value; }
        }
        
        public string LeiName
        {
            get { return leiName; }
            set { leiName = value; }
        }
       
        public int ProdNum
        {
            get { return prodNum; }
            set { prodNum = value; }
        }
       
        /// <summary>
        /// The property has a trailing 1 because the field already uses the name JinSumCaiGou, and
        /// a class cannot have two members with the same name.
        /// </summary>
        public float JinSumCaiGou1
        {
            get { return JinSumCaiGou; }
            set { JinSumCaiGou = value; }
        }
        public DprodInfo()
        {
        }
    }
    /// <summary>
    /// Mutable stock-in record whose fields all start at zero; no method in this class reads or
    /// checks them.
    /// </summary>
    public class RukuInfo
    {
        private  int prodId;
        private int cardid;
        private int prodCaigouSumJian;
        private int prodCaiGouSumGe;
        private float prodcomeSumXiaoJi;
        private int cardType;

        public int ProdId
        {
            get { return prodId; }
            set { prodId = value; }
        }
        public int Cardid
        {
            get { return cardid; }
            set { cardid = value; }
        }
        public int ProdCaigouSumJian
        {
            get { return prodCaigouSumJian; }
            set { prodCaigouSumJian = value; }
        }
        public int ProdCaiGouSumGe
        {
            get { return prodCaiGouSumGe; }
            set { prodCaiGouSumGe = value; }
        }
        public float ProdcomeSumXiaoJi
        {
            get { return prodcomeSumXiaoJi; }
            set { prodcomeSumXiaoJi = value; }
        }
        public int CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }
        public RukuInfo()
        {
        }

    }
   public class LoginInfo
    {
       /// <summary>
       /// Captured once when LoginInfo is first initialized, so a later change to DBHelper.conStr
       /// is not seen by the methods that use this field.
       /// </summary>
       private static readonly string conStr = DBHelper.conStr;
       /// <summary>
       /// Stays null until other code assigns it, so every reader must handle null.
       /// </summary>
       public static UserInfo LoginUserInfo = null;
       /// <summary>
       /// Maps every row of table lei to a Classify and returns an empty list when the table is
       /// empty; Convert.ToInt32 throws if Leiid is DBNull.
       /// </summary>
       public static List<Classify> GetLei()
       {
           List<Classify> list = new List<Classify>();
           using OleDbConnection conn = new OleDbConnection(conStr);
           conn.Open();
           string sql = "select * from lei ";
           OleDbCommand com = new OleDbCommand(sql, conn);
           using OleDbDataReader reader = com.ExecuteReader();
           while (reader.Read())
           {
               Classify c1 = new Classify();
               c1.LeiId = Convert.ToInt32(reader["Leiid"]);
               c1.LeiName = reader["Leiname"].ToString();
               list.Add(c1);
           }
           reader.Close();
           conn.Close();
           return list;
       }
       public static List<DcardLei> GetLeiCard()
       {
           List<DcardLei> list = new List<DcardLei>();
           using OleDbConnection conn = new OleDbConnection(conStr);
           conn.Open();
           // Only cards whose over column equals 1 are returned; their CardId and CardName fill
           // DleiId and DleiName.
           string sql = "select * from cardproduct where over =1";
           OleDbCommand com = new OleDbCommand(sql, conn);
           using OleDbDataReader reader = com.ExecuteReader();
           while (reader.Read())
           {
               DcardLei c1 = new DcardLei();
               c1.DleiId = Convert.ToInt32(reader["CardId"]);
               c1.DleiName = reader["CardName"].ToString();
               list.Add(c1);
           }
           reader.Close();
           conn.Close();
           return list;
       }
       /// <summary>
       /// Returns the active cards (over = 1) of the category leiId, or an empty list when there are
       /// none.
       /// </summary>
       public static List<DcardInfo> GetProd4(int leiId)
       {
           List<DcardInfo> list = new List<DcardInfo>();
           using OleDbConnection conn = new OleDbConnection(conStr);
           conn.Open();
           // The id is concatenated into the SQL text: for example, leiId 3 gives "where LeiId= 3
           // and cardProduct.over =1". Only CardId and CardName are read from the joined row.
           string sql = "SELECT lei.*, cardProduct.* FROM lei INNER JOIN cardProduct ON lei.LeiId = cardProduct.CardCid where LeiId= " + leiId + " and  cardProduct.over =1 ";
           OleDbCommand com = new OleDbCommand(sql, conn);
           using OleDbDataReader reader = com.ExecuteReader();
           while (reader.Read())
           {
               DcardInfo c1 = new DcardInfo();
               c1.CardId = Convert.ToInt32(reader["CardId"]);
               c1.CardName = reader["CardName"].ToString();
               list.Add(c1);
           }
           reader.Close();
           conn.Close();
           return list;
       }
       /// <summary>
       /// Runs a statement that returns no rows and gives back the affected-row count; any
       /// exception is swallowed, so a failed statement also returns 0. The caller cannot tell a
       /// failure from a statement that matched no rows.
       /// </summary>
       public static int ExecuteQuery(string sql)
       {
           int n = 0;
           OleDbConnection conn = new OleDbConnection(conStr);
           try
           {
               conn.Open();
               OleDbCommand cmd = new OleDbCommand(sql, conn);
               n = cmd.ExecuteNonQuery();
           }
           catch
           {
           }
           finally
           {
               // Runs on success and on failure, so the connection is closed even when the try
               // block throws; this method does not use a using block to do it.
               conn.Close();
           }
           return n;
       }
       /// <summary>
       /// Always returns a non-null DcardInfo. If no active card has this id, its fields keep their
       /// defaults; if several rows match, each row overwrites the last, so the final row wins.
       /// </summary>
       public static DcardInfo GetCaiGouBiao(int cardId)
       {
           DcardInfo c1 = new DcardInfo();
           using OleDbConnection conn = new OleDbConnection(DBHelper.conStr);
           conn.Open();
           // Requires over = 1, so an inactive card gives the same empty result as an id that does
           // not exist.
           string sql = "SELECT lei.*, cardProduct.* FROM lei INNER JOIN cardProduct ON lei.LeiId = cardProduct.CardCid  where Over = 1  and  CardId = " + cardId;
           OleDbCommand com = new OleDbCommand(sql, conn);
           using OleDbDataReader reader = com.ExecuteReader();
           while (reader.Read())
           {
               c1.LeiName = reader["LeiName"].ToString();
               c1.CardId = Convert.ToInt32(reader["CardId"]);
               c1.CardName = reader["CardName"].ToString();
           }
           reader.Close();
           conn.Close();
           return c1;
       }
    }
}
