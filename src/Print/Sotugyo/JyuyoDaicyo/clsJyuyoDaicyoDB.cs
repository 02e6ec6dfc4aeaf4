/*
 * Keeps a SQLite table of student rows for reprinting, keyed by graduation year, course,
 * graduation category code and a per-key sequence number. The constructor only builds the
 * connection string from StaticDB.DBPathName, and each method opens its own short-lived connection
 * except DB_Insert and DB_Delete, which run on the connection the caller passes in.
 * SotuJyuyoDaicyoReprintChk creates the table if it is missing, so it should run before the select
 * and max-sequence queries. DB_Proc replaces every row for the key held in ClsGlobalVar by
 * deleting and then inserting inside one transaction.
 */
using System.Data;
using System.Data.SQLite;
using System;
using System.Linq;
using System.Windows.Forms;
using PrjStudent.Ini;

namespace PrjStudent.Print.Sotugyo.JyuyoDaicyo
{
    class ClsJyuyoDaicyoDB
    {
        /// <summary>
        /// Each method reassigns this field in its own using block, so it holds no open connection
        /// between calls.
        /// </summary>
        private SQLiteConnection cn = new SQLiteConnection();
        private SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
        private SQLiteDataAdapter DataAdapter = new SQLiteDataAdapter();
        /// <summary>
        /// Set by the constructor to either the global sort key or the argument with a leading
        /// space; SelectDB builds its ORDER BY from its own parameter instead.
        /// </summary>
        private string orderby { get; set; }

        //メインのみ、順列あり
        //サブのみ　orderby　ゼロ
        //サブ+総合　orderby　202

        public ClsJyuyoDaicyoDB(string orderby = "")
        {

            //DBパスファイル名

            sb = new SQLiteConnectionStringBuilder
            {
                DataSource = StaticDB.DBPathName
            };
            //順列
            if (orderby == "")
            {
                // An empty argument falls back to the sort key shared through ClsGlobalVar.
                this.orderby = ClsGlobalVar._sortSqlKey;
            }
            else
            {
                this.orderby = " " + orderby;
            }
        }

        //卒業証書授与台帳の存在チェック　※再印刷用だけ
        public bool SotuJyuyoDaicyoReprintChk()
        {
            // Receives the names of every table in the database file, taken from sqlite_master.
            DataTable dt = new DataTable();

            using (cn = new SQLiteConnection(sb.ToString()))
            {
                //再印刷用テーブルがない場合は作る。
                SQLiteCommand command = new SQLiteCommand(cn);
                command.CommandText = "select name from sqlite_master where type='table'";
                using (command)
                {
                    using (DataAdapter = new SQLiteDataAdapter(command.CommandText, cn))
                    {
                        // Fill opens and closes the connection itself, so the connection is closed
                        // again once this returns.
                        DataAdapter.Fill(dt);
                    }

                    // A result of false means the table did not exist yet and has just been
                    // created empty, while true means it was already there, possibly with rows.
                    if (dt.Select("name = 'SotuJyuyoDaicyoReprint'").Count() == 0)
                    {
                        //テーブルを作る
                        command = new SQLiteCommand(cn);
                        // The primary key is year, course, category code and Seq, so within one
                        // key each Seq value can appear only once.
                        command.CommandText = "CREATE TABLE [SotuJyuyoDaicyoReprint] ([SeirekiSotugyoYear] VARCHAR(10), [Katei] VARCHAR(10), [SotugyouKubunCD] INTEGER, [Seq] INTEGER, [SotugyoKaisu] VARCHAR(10), [SotugyouYMD] VARCHAR(10), [SeitoCode] VARCHAR(10), [GakusekiNo] VARCHAR(10), [Gakka] VARCHAR(10), [Gakunen] VARCHAR(2), [Class] VARCHAR(10), [SyssekiNo] INTEGER, [Name] VARCHAR(20), [NameKana] VARCHAR(20), [SeirekiBirthDay] VARCHAR(10), [ZaigakuCD] VARCHAR(10), [ParentName] VARCHAR(20), [PostNo] VARCHAR(10), [ParentAddress] VARCHAR(50), [Tel] VARCHAR(15), [SyosyoNo] INTEGER, [Sex] VARCHAR(2), [GakkaCD] VARCHAR(10), [Tannin] VARCHAR(20), [FukuTannin] VARCHAR(20), [ParentAddress2] VARCHAR(50), PRIMARY KEY ([SeirekiSotugyoYear],[Katei],[SotugyouKubunCD],[Seq]))";
                        // The connection must be opened explicitly here because ExecuteNonQuery,
                        // unlike Fill, does not open it.
                        cn.Open();
                        command.ExecuteNonQuery();
                        cn.Close();

                        return false;
                    }

                    return true;
                }
            }
        }


        //データ読出し
        public DataTable SelectDB(string where = "", string orderby = "")
        {

            DataTable dt = new DataTable();

            using (cn = new SQLiteConnection(sb.ToString()))
            {
                // Both the where and orderby arguments are pasted into the SQL text as given,
                // without parameters. An empty string leaves that clause out; for example, where
                // "Gakunen='3'" with orderby "Seq" gives SELECT * FROM SotuJyuyoDaicyoReprint
                // WHERE Gakunen='3' ORDER BY Seq.
                string sqlCommand = "SELECT * FROM SotuJyuyoDaicyoReprint";

                if (where != "")
                {
                    sqlCommand += " WHERE " + where;
                }

                if (orderby != "")
                {
                    sqlCommand += " ORDER BY " + orderby;
                }

                SQLiteCommand command = new SQLiteCommand
                {
                    CommandText = sqlCommand
                };

                using (command)
                {
                    using (DataAdapter = new SQLiteDataAdapter(command.CommandText, cn))
                    {
                        DataAdapter.Fill(dt);
                    }
                }
            }

            return dt;
        }

        //再印刷Seq最大値のセル値を取得
        public long GetMaxSeqNo(string seirekiSotuYear,string katei, int sotuKubunCD)
        {
            // Stays 0 when no row matches the key, so a caller adding 1 starts numbering at 1.
            long maxSeq = 0;
            DataTable dt = new DataTable();

            using (cn = new SQLiteConnection(sb.ToString()))
            {
                string sqlCommand = "SELECT MAX(Seq) AS MaxSeq FROM SotuJyuyoDaicyoReprint";
                sqlCommand += " WHERE";
                sqlCommand += " SeirekiSotugyoYear=@SeirekiSotugyoYear";
                sqlCommand += " AND Katei=@Katei";
                sqlCommand += " AND SotugyouKubunCD=@SotugyouKubunCD";

                SQLiteCommand command = new SQLiteCommand(cn)
                {
                    CommandText = sqlCommand
                };
                command.Parameters.AddWithValue("@SeirekiSotugyoYear", seirekiSotuYear);
                command.Parameters.AddWithValue("@Katei", katei);
                command.Parameters.AddWithValue("@SotugyouKubunCD", sotuKubunCD);

                using (command)
                {
                    using (DataAdapter = new SQLiteDataAdapter(command))
                    {
                        DataAdapter.Fill(dt);
                        // MAX always returns one row, and its value is NULL when nothing matches.
                        // NULL converts to an empty string, so the check below skips it. For
                        // example, stored Seq values 1, 2 and 5 give 5, and no matching rows give
                        // 0.
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (! string.IsNullOrEmpty(dr[0].ToString()))
                                {
                                    // SQLite returns integer columns as Int64, which is why the
                                    // value is read as long.
                                    maxSeq = dr.Field<long>("MaxSeq");
                                }
                            }
                        }
                    }
                }
            }

            return maxSeq;
        }

        //INSERTメソッド
        public bool DB_Insert(SQLiteConnection cn, DataTable dataTable)
        {
            // Rows are numbered 1, 2, 3 and so on in the DataTable's row order, whatever Seq
            // values existed before. That is why DB_Proc deletes the old rows for the key first;
            // otherwise the first insert would break the primary key.
            long seq = 1;


            // The caller must pass an open connection, and any transaction belongs to the caller.
            SQLiteCommand command = new SQLiteCommand(cn);
            // A null table fails at once, while an empty table inserts nothing and returns true.
            if (dataTable == null) return  false;

            using (command)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    command.CommandText = "INSERT INTO [SotuJyuyoDaicyoReprint] "
                        + "([SeirekiSotugyoYear], [Katei], [SotugyouKubunCD], [Seq], [SotugyoKaisu], [SotugyouYMD], [SeitoCode], [GakusekiNo], [Gakka], [Gakunen], [Class], "
                        + "[SyssekiNo], [Name], [NameKana], [SeirekiBirthDay], [ZaigakuCD], [ParentName], [PostNo], [ParentAddress], [Tel], [SyosyoNo], [Sex], [GakkaCD], [Tannin], [FukuTannin],[ParentAddress2]) "
                        + "VALUES "
                        + "(@SeirekiSotugyoYear, @Katei, @SotugyouKubunCD, @Seq, @SotugyoKaisu, @SotugyouYMD, "
                        + "@SeitoCode, @GakusekiNo, @Gakka, @Gakunen, @Class, "
                        + "@SyssekiNo, @Name, @NameKana, @SeirekiBirthDay, @ZaigakuCD, @ParentName, "
                        + "@PostNo, @ParentAddress, @Tel, @SyosyoNo, @Sex, @GakkaCD, "
                        + "@Tannin, @FukuTannin, @ParentAddress2)";
                    // One command object is reused for every row, so the previous row's parameters
                    // are cleared before the new values are bound.
                    command.Parameters.Clear();
                    // The four key columns and the graduation details come from ClsGlobalVar, and
                    // they are the same for every row.
                    command.Parameters.AddWithValue("@SeirekiSotugyoYear", ClsGlobalVar._seirekiSotugyoYear);
                    command.Parameters.AddWithValue("@Katei", ClsGlobalVar._course);
                    command.Parameters.AddWithValue("@SotugyouKubunCD", ClsGlobalVar._sotugyouKubunCD);
                    command.Parameters.AddWithValue("@Seq", seq);
                    command.Parameters.AddWithValue("@SotugyoKaisu", ClsGlobalVar._sotugyoKaisu);
                    command.Parameters.AddWithValue("@SotugyouYMD", ClsGlobalVar._sotugyoYMD);
                    // Each source row must contain all of these columns, or the indexer throws,
                    // and that exception is not caught here. ToString turns DBNull into an empty
                    // string.
                    command.Parameters.AddWithValue("@SeitoCode", row["SeitoCode"].ToString());
                    command.Parameters.AddWithValue("@GakusekiNo", row["GakusekiNo"].ToString());
                    command.Parameters.AddWithValue("@Gakka", row["Gakka"].ToString());
                    command.Parameters.AddWithValue("@Gakunen", row["Gakunen"].ToString());
                    command.Parameters.AddWithValue("@Class", row["Class"].ToString());
                    // SyssekiNo and SyosyoNo are passed as they are, without ToString, so a DBNull
                    // stays NULL in the integer column.
                    command.Parameters.AddWithValue("@SyssekiNo", row["SyssekiNo"]);
                    command.Parameters.AddWithValue("@Name", row["Name"].ToString());
                    command.Parameters.AddWithValue("@NameKana", row["NameKana"].ToString());
                    command.Parameters.AddWithValue("@SeirekiBirthDay", row["SeirekiBirthDay"].ToString());
                    command.Parameters.AddWithValue("@ZaigakuCD", row["ZaigakuCD"].ToString());
                    command.Parameters.AddWithValue("@ParentName", row["ParentName"].ToString());
                    command.Parameters.AddWithValue("@PostNo", row["PostNo"].ToString());
                    command.Parameters.AddWithValue("@ParentAddress", row["ParentAddress"].ToString());
                    command.Parameters.AddWithValue("@Tel", row["Tel"].ToString());
                    command.Parameters.AddWithValue("@SyosyoNo", row["SyosyoNo"]);
                    command.Parameters.AddWithValue("@Sex", row["Sex"].ToString());
                    command.Parameters.AddWithValue("@GakkaCD", row["GakkaCD"].ToString());
                    command.Parameters.AddWithValue("@Tannin", row["Tannin"].ToString());
                    command.Parameters.AddWithValue("@FukuTannin", row["FukuTannin"].ToString());
                    command.Parameters.AddWithValue("@ParentAddress2", row["ParentAddress2"].ToString());

                    try
                    {
                        command.ExecuteNonQuery();

                        // Seq advances only after a successful insert, so the numbers stay
                        // consecutive.
                        seq += 1;
                    }
                    catch (SQLiteException e)
                    {
                        System.Console.WriteLine(e.ToString());
                        // Stops at the first failing row. Rows already inserted stay in place
                        // unless the caller rolls back its transaction.
                        return false;
                    }
                }
            }

            return true;
        }

        //DELETEメソッド
        public bool DB_Delete(SQLiteConnection cn)
        {
            SQLiteCommand command = new SQLiteCommand(cn);
            // Removes every row for the current year, course and category taken from ClsGlobalVar.
            // Matching no rows still counts as success.
            command.CommandText = "DELETE FROM [SotuJyuyoDaicyoReprint] WHERE " +
                "SeirekiSotugyoYear = @SeirekiSotugyoYear " +
                "AND Katei = @Katei " +
                "AND SotugyouKubunCD = @SotugyouKubunCD;";
            command.Parameters.AddWithValue("@SeirekiSotugyoYear", ClsGlobalVar._seirekiSotugyoYear);
            command.Parameters.AddWithValue("@Katei", ClsGlobalVar._course);
            command.Parameters.AddWithValue("@SotugyouKubunCD", ClsGlobalVar._sotugyouKubunCD);

            using (command)
            {
                try
                {
                    command.ExecuteNonQuery();

                }
                catch (SQLiteException e)
                {
                    System.Console.WriteLine(e.ToString());
                    return false;
                }
            }

            return true;
        }

        //エンドユーザ用データベース実行メソッド
        public bool DB_Proc(DataTable dataTable)
        {
            if (dataTable == null) return  false;

            bool deleteret;
            bool insertret;

            // These locals shadow the class fields, so the connection and its transaction belong
            // to this method alone.
            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();

            sb.DataSource = StaticDB.DBPathName;

            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {
                // The connection is opened before the transaction begins, and DB_Delete and
                // DB_Insert both run on it.
                cn.Open();
                using (SQLiteTransaction transaction = cn.BeginTransaction())
                {
                    // The delete has to come before the insert so that the new Seq numbers
                    // starting at 1 do not collide with old rows. The insert still runs even if
                    // the delete failed, and the combined result then decides the outcome.
                    deleteret = DB_Delete(cn);
                    insertret = DB_Insert(cn, dataTable);

                    // Committing only when both steps succeed means a failure leaves the stored
                    // rows for this key unchanged.
                    if(deleteret && insertret)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }

                cn.Close();

                return deleteret && insertret;
            }

        }
    }
}
