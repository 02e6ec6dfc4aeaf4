/*
 * Loads the department names from the SQLite Gakka table into the combo box when the form opens,
 * then lets the user pick an update type. On Jikko, the type (1 for the chosen department, 2 for
 * unregistered English names only, 3 for all) and the combo text are passed to
 * ClsTblReCal.DataUpdateSotugyo_eGakka. The combo is shown only while option 1 is checked.
 */
using PrjStudent.Ini;
using PrjStudent.Lib;
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PrjStudent
{
    public partial class FormRecGakka : Form
    {
        ClsDbSql2 cDbW = new ClsDbSql2();
        string strSql;
        public FormRecGakka()
        {
            InitializeComponent();
        }

        private void FormRecGakka_Load(object sender, EventArgs e)
        {
            using (SQLiteConnection Cn = new SQLiteConnection())
            {
                // The database path comes from StaticDB.DBPathName; the connection is closed at
                // the end of the using block, after the combo is filled.
                Cn.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                Cn.Open();
                //学科
                strSql = "select Code,Name from Gakka order by Code";
                cDbW = new ClsDbSql2(strSql);
                cDbW.pConn = Cn;
                cDbW.read();
                subCombBoxMk(cmb00Gakka, cDbW.pTable);


            }

            // An empty Gakka table leaves the combo with no selection and empty text, which
            // BtnJikko_Click then rejects for type 1.
            if (cmb00Gakka.Items.Count > 0)
            {
                cmb00Gakka.SelectedIndex = 0;
            }
            else
            {
                cmb00Gakka.SelectedIndex = -1;
            }

            // Checking option 1 on load means intSyubetu is always 1 to 3 on a click, never left
            // at 0.
            Rbt01Syubetu.Checked = true;
        }

        private void BtnJikko_Click(object sender, EventArgs e)
        {
            int intSyubetu = 0;
            if (Rbt01Syubetu.Checked)
            {   //指定学科
                intSyubetu = 1;
                if (cmb00Gakka.Text.Trim().Length == 0)
                {
                    MessageBox.Show("学科を指定して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (Rbt02Syubetu.Checked)
            {   //英字学科名未登録
                intSyubetu = 2;
            }
            else if (Rbt03Syubetu.Checked)
            {   //全件更新
                intSyubetu = 3;
            }

            ClsTblReCal cDbTblReCal = new ClsTblReCal();
            // The combo text is passed for every type, even though it is checked only for type 1.
            cDbTblReCal.DataUpdateSotugyo_eGakka(intSyubetu, cmb00Gakka.Text);

            MessageBox.Show("リカバリー処理が完了しました", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void BtnEnd_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it without another confirmation.
            Dispose();
        }

        #region subCombBoxMk
        /// <summary>
        /// Only the Name column is added, so the department is identified by its name and not by
        /// Code.
        /// </summary>
        private void subCombBoxMk(ComboBox cm, System.Data.DataTable dt)
        {
            if (dt != null)
            {
                cm.Items.Clear();
                cm.BeginUpdate();
                foreach (DataRow dr in dt.Rows)
                {
                    cm.Items.Add(dr["Name"].ToString());

                }
                cm.EndUpdate();
            }
            else
            {
                cm.Items.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Runs on both check and uncheck, so the department controls follow option 1's state.
        /// </summary>
        private void Rbt01Syubetu_CheckedChanged(object sender, EventArgs e)
        {
            if (Rbt01Syubetu.Checked)
            {
                lbl00Gakka.Visible = true;
                cmb00Gakka.Visible = true;
                lbl00GakkaMsg.Visible = true;
            }
            else
            {
                lbl00Gakka.Visible = false;
                cmb00Gakka.Visible = false;
                lbl00GakkaMsg.Visible = false;
            }
        }
    }
}
