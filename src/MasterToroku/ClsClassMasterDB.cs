/*
 * Creates, reads and rewrites the ClassMaster table in the SQLite file named by
 * StaticDB.DBPathName, and also writes SotugyouKubunCD and SotugyouKubun values to SeitoDaicyo.
 * Each public method builds a fresh connection from the builder set up in the constructor and
 * stores it in the shared cn field. DB_Update opens one connection and one transaction, then
 * passes that open connection to DB_Delete and then DB_Insert, so both helpers expect a connection
 * that is already open. DB_Update2 does its own row-by-row update under a separate transaction.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace PrjStudent.MasterToroku
{
    class ClsClassMasterDB
    {
        /// <summary>
        /// Every method replaces this with a new connection, so it always holds whichever
        /// connection the latest call created.
        /// </summary>
        SQLiteConnection cn = new SQLiteConnection();
        SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
        SQLiteDataAdapter DataAdapter = new SQLiteDataAdapter();
        string orderby { get; set; }

        /// <summary>
        /// Points the builder at StaticDB.DBPathName, and every method makes its connection from
        /// it. An empty orderby takes ClsGlobalVar._sortSqlKey, and any other value is stored with
        /// a leading space, so "ID DESC" becomes " ID DESC".
        /// </summary>
        public ClsClassMasterDB(String orderby = "")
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
        /// Master存在チェック
        /// </summary>
        public bool ClassMasterChk()
        {
            // テーブル存在チェック
            DataTable dataTable = new DataTable();
            // The adapter opens the closed connection for Fill and closes it again afterwards, so
            // no explicit Open is needed before reading sqlite_master.
            using (cn = new SQLiteConnection( sb.ToString()))
            {
                SQLiteCommand cmd = new SQLiteCommand(cn)
                {
                    CommandText = "select name from sqlite_master where type='table'"
                };

                using (var sda = DataAdapter = new SQLiteDataAdapter(cmd.CommandText, cn))
                {
                    sda.Fill(dataTable);
                };

                // 無ければ作る
                if (dataTable.Select("name = 'ClassMaster'").Count() == 0)
                {
                    cmd = new SQLiteCommand(cn)
                    {
                        CommandText = "CREATE TABLE [ClassMaster] ([ID] TEXT NOT NULL DEFAULT '', [Class] TEXT NOT NULL DEFAULT '', PRIMARY KEY ([ID]))"
                    };
                    // Open is required here because Fill left the connection closed; the CREATE
                    // runs only when sqlite_master lists no table named ClassMaster.
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Dispose();

                    // false means the table has just been created and is empty, not that the check
                    // failed.
                    return false;
                }

                return true;
            }
        }


        /// <summary>
        /// SQLiteからのデータを DataTable型で返す
        /// </summary>
        /// <returns>DataTable型のSQLiteからの取得データ</returns>
        public DataTable SelectDB()
        {
            DataTable dataTable = new DataTable();
            using (cn = new SQLiteConnection(sb.ToString()))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // ID is TEXT, so the rows come back in string order: "10" sorts before "2".
                    cmd.CommandText = "SELECT * FROM ClassMaster Order BY ID";

                    using (SQLiteDataAdapter sda = DataAdapter = new SQLiteDataAdapter(cmd.CommandText, cn))
                    {
                        sda.Fill(dataTable);
                    }
                }
            }

            return dataTable;
        }


        /// <summary>
        /// Replaces class rows in one transaction: every row's ID as read (a new row's own ID) is
        /// deleted, then every non-deleted row is inserted. IDs in the database that do not appear in
        /// dataTable are left alone. Returns false with nothing changed when dataTable is null or either step
        /// fails.
        /// </summary>
        public bool DB_Update(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return false;
            }
            bool CheckDelete;
            bool CheckInsert;
            using (cn = new SQLiteConnection(sb.ToString()))
            {
                cn.Open();

                // Both helpers run their commands on this open connection, so all of their deletes
                // and inserts fall inside this one transaction.
                using (SQLiteTransaction tran = cn.BeginTransaction())
                {
                    // Deleting first lets unchanged and re-keyed rows be inserted again without a
                    // primary key clash; for example, a row whose ID went from A to B has A
                    // deleted and then B inserted.
                    CheckDelete = DB_Delete(cn, dataTable);
                    CheckInsert = DB_Insert(cn, dataTable);

                    // If either helper returns false after partial work, rolling back here undoes
                    // the deletes or inserts it had already made.
                    if (CheckDelete && CheckInsert)
                    {
                        tran.Commit();
                    }
                    else
                    {
                        tran.Rollback();
                    }
                }

                cn.Close();
            }
            return (CheckDelete && CheckInsert);
        }


        /// <summary>
        /// Issues one DELETE per row, including unchanged rows and rows marked Deleted, whose
        /// current values cannot be read, so they are keyed by their original ID. It stops at the
        /// first SQLiteException and returns false, leaving earlier deletes for the caller's
        /// transaction to undo.
        /// </summary>
        public bool DB_Delete(SQLiteConnection cn, DataTable dataTable)
        {
            if (dataTable == null)
            {
                return false;
            }

            foreach (DataRow row in dataTable.Rows)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(cn))
                {
                    cmd.CommandText = "DELETE FROM ClassMaster WHERE ID = @ID;";
                    // A row read from the database is deleted under the ID it was read with, so
                    // an edited ID does not leave the old record behind; a new row has only its
                    // current ID.
                    cmd.Parameters.AddWithValue("@ID",
                        ((row.RowState == DataRowState.Added) ? row["ID"] : row["ID", System.Data.DataRowVersion.Original]).ToString());
                    try
                    {
                        Console.WriteLine(cmd.CommandText.ToString());
                        // Writes the command text, then the number of rows removed, which is 0
                        // when the ID is not stored.
                        Console.WriteLine(cmd.ExecuteNonQuery().ToString());
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        return false;
                    }
                }
            }
            return true;


        }



        /// <summary>
        /// Inserts each non-deleted row by column position on the caller's open connection, so
        /// dataTable's columns must line up with ClassMaster's ID then Class. It returns false at
        /// the first SQLiteException, such as when two rows in dataTable share an ID.
        /// </summary>
        public bool DB_Insert(SQLiteConnection cn, DataTable dataTable)
        {
            SQLiteCommand cmd = new SQLiteCommand(cn);

            if (dataTable == null)
            {
                return false;
            }

            using (cmd)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    // A deleted row's current values cannot be read, and DB_Delete has already
                    // removed its old ID.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    // The one command is reused for every row, so the previous row's parameters
                    // are dropped first.
                    cmd.Parameters.Clear();
                    string[] names = new string[dataTable.Columns.Count];
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        names[i] = "@p" + i.ToString();
                        // Every value is bound as text, and a DBNull cell becomes an empty string.
                        cmd.Parameters.AddWithValue(names[i], row[i].ToString());
                    }

                    // With two columns this builds INSERT INTO ClassMaster VALUES (@p0, @p1).
                    cmd.CommandText = "INSERT INTO ClassMaster VALUES (" + string.Join(", ", names) + ")";

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        return false;
                    }
                }
            }

            return true;
        }





        /// <summary>
        /// Writes SotugyouKubunCD and SotugyouKubun from each row to the SeitoDaicyo record with
        /// the matching SeitoCode and sets its SyosyoNo to NULL, all in one transaction that is
        /// rolled back at the first SQLiteException. dataTable must have all three columns. A
        /// SeitoCode with no match updates nothing and is not treated as an error.
        /// </summary>
        public bool DB_Update2(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return false;
            }

            using (cn = new SQLiteConnection(sb.ToString()))
            {
                cn.Open();

                using (SQLiteTransaction tran = cn.BeginTransaction())
                {
                    //トランザクション終了までメソッド分けしない
                    foreach (DataRow row in dataTable.Rows)
                    {
                        object SotugyouKubunCD;
                        object SotugyouKubun;

                        if (row["SotugyouKubunCD"] == DBNull.Value)
                        {
                            SotugyouKubunCD = DBNull.Value;
                        }
                        else
                        {
                            SotugyouKubunCD = row["SotugyouKubunCD"];
                        }


                        // Blank or whitespace-only text is stored as NULL, so " " becomes NULL,
                        // while any other value is stored in its string form.
                        if (row["SotugyouKubun"] == DBNull.Value || string.IsNullOrWhiteSpace(row["SotugyouKubun"].ToString()))
                        {
                            SotugyouKubun = DBNull.Value;
                        }
                        else
                        {
                            SotugyouKubun = row["SotugyouKubun"].ToString();
                        }

                        SQLiteCommand cmd = new SQLiteCommand(cn);
                        cmd.CommandText = "UPDATE SeitoDaicyo SET " +
                                              "SotugyouKubunCD = @SotugyouKubunCD, " +
                                              "SotugyouKubun = @SotugyouKubun, " +
                                              "SyosyoNo = null " +
                                          "WHERE SeitoCode = @SeitoCode";
                        cmd.Parameters.AddWithValue("@SotugyouKubunCD", SotugyouKubunCD);
                        cmd.Parameters.AddWithValue("@SotugyouKubun", SotugyouKubun);
                        // A DBNull SeitoCode turns into an empty string, which is then used as the
                        // key.
                        cmd.Parameters.AddWithValue("@SeitoCode", row["SeitoCode"]?.ToString() ?? "");

                        try
                        {
                            Console.WriteLine(cmd.CommandText);
                            cmd.ExecuteNonQuery();
                        }
                        catch (SQLiteException ex)
                        {
                            Console.WriteLine(ex.ToString());
                            tran.Rollback();
                            return false;
                        }
                    }

                    // Reached only when every row's UPDATE ran without an exception.
                    tran.Commit();
                }
            }

            return true;
        }



    }
}
