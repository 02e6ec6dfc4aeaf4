/*
 * Makes sure the SotugyoSyoumeiBunsho table exists in the same SQLite file, creating it with two
 * seed rows when it is absent, and reads it back as a DataTable. The check method is what creates
 * the table on a fresh database, because SelectDB only reads it. Both methods build their own
 * connection from the builder set up in the constructor.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace PrjStudent.MasterToroku
{
    class ClsSotuSyoumeiBunMasDB
    {
        SQLiteConnection cn = new SQLiteConnection();
        SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
        SQLiteDataAdapter DataAdapter = new SQLiteDataAdapter();
        string orderby { get; set; }

        /// <summary>
        /// Same setup as ClsClassMasterDB: the data source comes from StaticDB.DBPathName, and an
        /// empty orderby takes ClsGlobalVar._sortSqlKey.
        /// </summary>
        public ClsSotuSyoumeiBunMasDB(String orderby = "")
        {
            sb = new SQLiteConnectionStringBuilder()
            {
                DataSource = PrjStudent.Ini.StaticDB.DBPathName
            };

            if (orderby == "")
            {
                this.orderby = ClsGlobalVar._sortSqlKey;
            }
            else
            {
                this.orderby = " " + orderby;
            }
        }

        /// <summary>
        /// 卒業証明書文書くんのMasetrテーブルがあるか確認
        /// あれば trueを返し無ければ作成し falseを返す
        /// </summary>
        public bool SotugyoSyoumeiBunshoChk()
        {
            DataTable dataTable = new DataTable();
            using (cn = new SQLiteConnection(sb.ToString()))
            {
                SQLiteCommand cmd = new SQLiteCommand(cn)
                {
                    CommandText = "select name from sqlite_master where type='table'"
                };

                // Fill opens and closes the connection itself, so the list of table names is read
                // without an explicit Open.
                using (var sda = DataAdapter = new SQLiteDataAdapter(cmd.CommandText, cn))
                {
                    sda.Fill(dataTable);
                };

                if (dataTable.Select("name = 'SotugyoSyoumeiBunsho'").Count() == 0)
                {
                    cmd = new SQLiteCommand(cn)
                    {
                        CommandText = "CREATE TABLE [SotugyoSyoumeiBunsho] ([ID] TEXT NOT NULL DEFAULT '', [BikouPrintFlag] INTEGER DEFAULT 0, [Bikou01] VARCHAR(100) DEFAULT '', [Bikou02] VARCHAR(100) DEFAULT '', [Bikou03] VARCHAR(100) DEFAULT '', [Bikou04] VARCHAR(100) DEFAULT '', [Bikou05] VARCHAR(100) DEFAULT '', [Bikou06] VARCHAR(100) DEFAULT '', PRIMARY KEY ([ID]))"
                    };
                    // Open is needed because Fill left the connection closed, and the connection
                    // is closed again as soon as the table exists.
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();

                    // Seeds exactly two rows, IDs '1' and '2', each with BikouPrintFlag 0 and six
                    // empty Bikou texts; each insert opens and closes the connection on its own.
                    for (int ID = 1; ID <= 2; ID++)
                    {
                        cmd = new SQLiteCommand(cn)
                        {
                            CommandText =
                            "INSERT INTO [SotugyoSyoumeiBunsho] ([ID], [BikouPrintFlag], [Bikou01], [Bikou02], [Bikou03], [Bikou04], [Bikou05], [Bikou06]) " +
                            "VALUES ('" + ID.ToString() + "', 0, '', '', '', '', '', '')"
                        };
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        cn.Close();
                    }

                    // false means the table and its two seed rows have just been created.
                    return false;
                }
            }

            return true;
        }


        public DataTable SelectDB()
        {
            DataTable dataTable = new DataTable();
            using (cn = new SQLiteConnection(sb.ToString()))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // Returns every column, with rows sorted by ID as text.
                    cmd.CommandText = "SELECT * FROM SotugyoSyoumeiBunsho Order BY ID";

                    using (var sda = DataAdapter = new SQLiteDataAdapter(cmd.CommandText, cn))
                    {
                        sda.Fill(dataTable);
                    }
                }
            }

            return dataTable;
        }



    }
}
