/*
 * Holds one SeitoDaicyo row as a set of properties and moves it to and from a SQLite database
 * through ClsDbSql2. A caller sets PpConStr and the Pp properties, then calls DataUpdate.
 * DataUpdate opens its own connection, inserts a row carrying only SeitoCode when none matches,
 * and then overwrites the other listed columns with a single UPDATE. DataDelete, DataSelect and
 * SelectWhereDB each build their SQL text into _StrSql and run it through a fresh ClsDbSql2 on a
 * connection of their own. Some stored columns are derived during the update instead of being
 * taken from properties: GakkaCD from Gakka, SexCD from Seibetu, and the Seireki columns from
 * Gengo/Wareki and date pairs.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PrjStudent.Lib
{
    /// <summary>
    /// Each instance stands for one SeitoDaicyo row keyed by SeitoCode. _StrSql and _cDbW are
    /// shared by every method and overwritten on each call, so after a call they hold the last
    /// statement and the ClsDbSql2 that ran it.
    /// </summary>
    class ClsTblSeito
    {
        #region "内部変数定義"
        /// <summary>
        /// Key of the row. Every statement built here filters on it, and DataUpdate returns early
        /// only when it equals the empty string; a null value does not take that early return.
        /// </summary>
        private string _SeitoCode;
        private string _GakusekiNo;
        private string _Gakka;
        private string _Gakunen;
        private string _Class;
        private string _SakuinNo;
        /// <summary>
        /// Int64, so it defaults to 0. DataUpdate writes it unquoted, unlike the string fields.
        /// </summary>
        private Int64 _SyssekiNo;
        private string _Name;
        private string _NameKana;
        /// <summary>
        /// Written to the Sex column, and also the value DataUpdate tests to choose SexCD.
        /// </summary>
        private string _Seibetu;
        private string _GengoBirthDay;
        /// <summary>
        /// Paired with _GengoBirthDay when DataUpdate computes the SeirekiBirthDay column.
        /// </summary>
        private string _BirthDay;
        private string _Nenrei;
        private string _ZaigakuCD;
        /// <summary>
        /// _NyugakuNen, _SotugyoNen and _TentaiNendo hold year text only. DataUpdate appends
        /// "/04/01" to each of them before conversion.
        /// </summary>
        private string _NyugakuNenGengo;
        private string _NyugakuNen;
        private string _SotugyoGengo;
        private string _SotugyoNen;
        private string _Syussinkou;
        private string _BrotherCD;
        private string _TugakuType;
        private string _BycicleNo;
        private string _ParentName;
        private string _ParentNamekana;
        private string _PostNo;
        private string _ParentAddress;
        private string _Tel;
        private string _Place;
        private string _GesyukuPostNo;
        private string _GesyukuAddress;
        private string _GesyukuTel;
        private string _Tekiyo;
        private string _TentaiWareki;
        /// <summary>
        /// Unlike the year-only fields, this is converted as a full date, with no text appended.
        /// </summary>
        private string _TentaiYMD;
        private string _TentaiNendoWareki;
        private string _TentaiNendo;
        private string _SyusyokuSingakuSaki;
        /// <summary>
        /// Like _SyssekiNo, an Int64 written unquoted, with "0" as the fallback text in DataUpdate.
        /// </summary>
        private Int64 _SyosyoNo;
        private string _NewClass;
        private string _Tannin;
        private string _MeihyoHead;
        private string _NenKumi;
        private string _KumiNo;
        private string _No;
        private string _Flag;
        private string _Dot;
        private string _Gengo2;
        /// <summary>
        /// DataUpdate replaces this with ClsKihonDB.RetGakkaCD(_Gakka) before writing it, so a
        /// value set through Pp44GakkaCD never reaches the database.
        /// </summary>
        private string _GakkaCD;
        private string _ClassCD;
        private string _SexCD;
        private string _SogyoKo;
        private string _GengoSotugyo;
        /// <summary>
        /// DataUpdate reads neither this field nor the next four. It computes SeirekiBirthDay,
        /// SeirekiSotugyoYear, SeirekiNyugakuNen, TentaiYMDSeireki and TentaiNendoSeireki afresh
        /// from the matching Gengo/Wareki pairs.
        /// </summary>
        private string _SeirekiBirthday;
        private string _SeirekiSotugyoYear;
        private string _SeirekiNyugakuNen;
        private string _SeirekiTentaiYMD;
        private string _SeirekiTentaiNendo;
        /// <summary>
        /// 接続文
        /// </summary>
        private string _Conn = "";
        /// <summary>
        /// SQL文
        /// </summary>
        private string _StrSql = "";

        /// <summary>
        /// データベースアクセスクラス定義
        /// </summary>
        private ClsDbSql2 _cDbW;
        /// <summary>
        /// ユーティリティクラス定義
        /// </summary>
        private ClsUtility cUtil = new ClsUtility();
        #endregion
        #region "プロパティー"

        /// <summary>
        /// 接続文取得・設定
        /// </summary>
        public string PpConStr
        {
            // Every data method opens a new SQLiteConnection from this string, so it must be set
            // before DataUpdate, DataDelete, DataSelect or SelectWhereDB is called.
            get { return this._Conn; }
            set { this._Conn = value; }
        }
        /// <summary>
        /// SeitoCode
        /// </summary>
        public string Pp01SeitoCode
        {
            // Setting this to the empty string makes DataUpdate return without opening a
            // connection.
            get { return this._SeitoCode; }
            set { this._SeitoCode = value; }
        }
        /// <summary>
        /// GakusekiNo
        /// </summary>
        public string Pp02GakusekiNo
        {
            get { return this._GakusekiNo; }
            set { this._GakusekiNo = value; }
        }
        /// <summary>
        /// Gakka
        /// </summary>
        public string Pp03Gakka
        {
            get { return this._Gakka; }
            set { this._Gakka = value; }
        }
        /// <summary>
        /// Gakunen
        /// </summary>
        public string Pp04Gakunen
        {
            get { return this._Gakunen; }
            set { this._Gakunen = value; }
        }
        /// <summary>
        /// Class
        /// </summary>
        public string Pp05Class
        {
            get { return this._Class; }
            set { this._Class = value; }
        }
        /// <summary>
        /// SakuinNo
        /// </summary>
        public string Pp06SakuinNo
        {
            get { return this._SakuinNo; }
            set { this._SakuinNo = value; }
        }
        /// <summary>
        /// SyssekiNo
        /// </summary>
        public Int64 Pp07SyssekiNoo
        {
            // The property name ends in a doubled o, but it reads and writes _SyssekiNo, which is
            // stored in the SyssekiNo column.
            get { return this._SyssekiNo; }
            set { this._SyssekiNo = value; }
        }
        /// <summary>
        /// Name
        /// </summary>
        public string Pp08Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        /// <summary>
        /// NameKana
        /// </summary>
        public string Pp09NameKana
        {
            get { return this._NameKana; }
            set { this._NameKana = value; }
        }
        /// <summary>
        /// Seibetu
        /// </summary>
        public string Pp10Seibetu
        {
            // Only the exact text 男 makes DataUpdate store SexCD "1"; any other value, including
            // null or empty, stores "2".
            get { return this._Seibetu; }
            set { this._Seibetu = value; }
        }

        /// <summary>
        /// BirthDay読み込み用(年号は*に置き換え表示する)
        /// </summary>
        public string Pp11GengoBirthDay
        {
            // DataUpdate passes this together with Pp11BirthDay to ClsUtility.FncWaToSe600 to fill
            // SeirekiBirthDay.
            get { return this._GengoBirthDay; }
            set { this._GengoBirthDay = value; }
        }

        /// <summary>
        /// BirthDay
        /// </summary>
        public string Pp11BirthDay
        {
            get { return this._BirthDay; }
            set { this._BirthDay = value; }
        }
        /// <summary>
        /// Nenrei
        /// </summary>
        public string Pp12Nenrei
        {
            get { return this._Nenrei; }
            set { this._Nenrei = value; }
        }
        /// <summary>
        /// ZaigakuCD
        /// </summary>
        public string Pp13ZaigakuCD
        {
            get { return this._ZaigakuCD; }
            set { this._ZaigakuCD = value; }
        }
        /// <summary>
        /// NyugakuNenGengo
        /// </summary>
        public string Pp14NyugakuNenGengo
        {
            // DataUpdate appends "/04/01" to Pp14NyugakuNen and converts the result with this
            // value. The year is therefore expected without month or day: "3" becomes "3/04/01".
            get { return this._NyugakuNenGengo; }
            set { this._NyugakuNenGengo = value; }
        }
        /// <summary>
        /// NyugakuNen
        /// </summary>
        public string Pp14NyugakuNen
        {
            get { return this._NyugakuNen; }
            set { this._NyugakuNen = value; }
        }
        /// <summary>
        /// SotugyoGengo
        /// </summary>
        public string Pp15SotugyoGengo
        {
            get { return this._SotugyoGengo; }
            set { this._SotugyoGengo = value; }
        }
        /// <summary>
        /// SotugyoNen
        /// </summary>
        public string Pp16SotugyoNen
        {
            get { return this._SotugyoNen; }
            set { this._SotugyoNen = value; }
        }
        /// <summary>
        /// Syussinkou
        /// </summary>
        public string Pp17Syussinkou
        {
            get { return this._Syussinkou; }
            set { this._Syussinkou = value; }
        }
        /// <summary>
        /// BrotherCD
        /// </summary>
        public string Pp18BrotherCD
        {
            get { return this._BrotherCD; }
            set { this._BrotherCD = value; }
        }
        /// <summary>
        /// TugakuType
        /// </summary>
        public string Pp19TugakuType
        {
            get { return this._TugakuType; }
            set { this._TugakuType = value; }
        }
        /// <summary>
        /// BycicleNo
        /// </summary>
        public string Pp20BycicleNo
        {
            get { return this._BycicleNo; }
            set { this._BycicleNo = value; }
        }
        /// <summary>
        /// ParentName
        /// </summary>
        public string Pp21ParentName
        {
            get { return this._ParentName; }
            set { this._ParentName = value; }
        }
        /// <summary>
        /// ParentNamekana
        /// </summary>
        public string Pp22ParentNamekana
        {
            get { return this._ParentNamekana; }
            set { this._ParentNamekana = value; }
        }
        /// <summary>
        /// PostNo
        /// </summary>
        public string Pp23PostNo
        {
            get { return this._PostNo; }
            set { this._PostNo = value; }
        }
        /// <summary>
        /// ParentAddress
        /// </summary>
        public string Pp24ParentAddress
        {
            get { return this._ParentAddress; }
            set { this._ParentAddress = value; }
        }
        /// <summary>
        /// Tel
        /// </summary>
        public string Pp25Tel
        {
            get { return this._Tel; }
            set { this._Tel = value; }
        }
        /// <summary>
        /// Place
        /// </summary>
        public string Pp26Place
        {
            get { return this._Place; }
            set { this._Place = value; }
        }
        /// <summary>
        /// GesyukuPostNo
        /// </summary>
        public string Pp27GesyukuPostNo
        {
            get { return this._GesyukuPostNo; }
            set { this._GesyukuPostNo = value; }
        }
        /// <summary>
        /// GesyukuAddress
        /// </summary>
        public string Pp28GesyukuAddress
        {
            get { return this._GesyukuAddress; }
            set { this._GesyukuAddress = value; }
        }
        /// <summary>
        /// GesyukuTel
        /// </summary>
        public string Pp29GesyukuTel
        {
            get { return this._GesyukuTel; }
            set { this._GesyukuTel = value; }
        }
        /// <summary>
        /// OldName
        /// </summary>
        public string Pp55OldName { get; set; }
        /// <summary>
        /// Tekiyo
        /// </summary>
        public string Pp30Tekiyo
        {
            get { return this._Tekiyo; }
            set { this._Tekiyo = value; }
        }
        /// <summary>
        /// TentaiWareki
        /// </summary>
        public string Pp31TentaiWareki
        {
            get { return this._TentaiWareki; }
            set { this._TentaiWareki = value; }
        }
        /// <summary>
        /// TentaiYMD
        /// </summary>
        public string Pp31TentaiYMD
        {
            get { return this._TentaiYMD; }
            set { this._TentaiYMD = value; }
        }

        /// <summary>
        /// TentaiNendoWareki
        /// </summary>
        public string Pp32TentaiNendoWareki
        {
            // Paired with Pp32TentaiNendo, which gets "/04/01" appended before conversion.
            // Pp31TentaiYMD, by contrast, is converted as a full date with Pp31TentaiWareki.
            get { return this._TentaiNendoWareki; }
            set { this._TentaiNendoWareki = value; }
        }
        /// <summary>
        /// TentaiNendo
        /// </summary>
        public string Pp32TentaiNendo
        {
            get { return this._TentaiNendo; }
            set { this._TentaiNendo = value; }
        }
        /// <summary>
        /// SyusyokuSingakuSaki
        /// </summary>
        public string Pp33SyusyokuSingakuSaki
        {
            get { return this._SyusyokuSingakuSaki; }
            set { this._SyusyokuSingakuSaki = value; }
        }
        /// <summary>
        /// SyosyoNo
        /// </summary>
        public Int64 Pp34SyosyoNo
        {
            get { return this._SyosyoNo; }
            set { this._SyosyoNo = value; }
        }
        /// <summary>
        /// NewClass
        /// </summary>
        public string Pp35NewClass
        {
            get { return this._NewClass; }
            set { this._NewClass = value; }
        }
        /// <summary>
        /// Tannin
        /// </summary>
        public string Pp36Tannin
        {
            get { return this._Tannin; }
            set { this._Tannin = value; }
        }
        /// <summary>
        /// MeihyoHead
        /// </summary>
        public string Pp37MeihyoHead
        {
            get { return this._MeihyoHead; }
            set { this._MeihyoHead = value; }
        }
        /// <summary>
        /// NenKumi
        /// </summary>
        public string Pp38NenKumi
        {
            get { return this._NenKumi; }
            set { this._NenKumi = value; }
        }
        /// <summary>
        /// KumiNo
        /// </summary>
        public string Pp29KumiNo
        {
            // Despite the 29 in its name, this maps to the KumiNo column; Pp29GesyukuTel is a
            // separate property.
            get { return this._KumiNo; }
            set { this._KumiNo = value; }
        }
        /// <summary>
        /// No
        /// </summary>
        public string Pp40No
        {
            get { return this._No; }
            set { this._No = value; }
        }
        /// <summary>
        /// Flag
        /// </summary>
        public string Pp41Flag
        {
            get { return this._Flag; }
            set { this._Flag = value; }
        }
        /// <summary>
        /// Dot
        /// </summary>
        public string Pp42Dot
        {
            get { return this._Dot; }
            set { this._Dot = value; }
        }
        /// <summary>
        /// Gengo2
        /// </summary>
        public string Pp43Gengo2
        {
            get { return this._Gengo2; }
            set { this._Gengo2 = value; }
        }
        /// <summary>
        /// GakkaCD
        /// </summary>
        public string Pp44GakkaCD
        {
            // Values set here are discarded by DataUpdate, which recomputes the field from
            // Pp03Gakka.
            get { return this._GakkaCD; }
            set { this._GakkaCD = value; }
        }
        /// <summary>
        /// ClassCD
        /// </summary>
        public string Pp45ClassCD
        {
            get { return this._ClassCD; }
            set { this._ClassCD = value; }
        }
        /// <summary>
        /// SexCD
        /// </summary>
        public string Pp46SexCD
        {
            // DataUpdate writes SexCD from Pp10Seibetu and does not use this property.
            get { return this._SexCD; }
            set { this._SexCD = value; }
        }
        /// <summary>
        /// SogyoKo
        /// </summary>
        public string Pp47SogyoKo
        {
            get { return this._SogyoKo; }
            set { this._SogyoKo = value; }
        }

        /// <summary>
        /// GengoSotugyo
        /// </summary>
        public string Pp49GengoSotugyo
        {
            get { return this._GengoSotugyo; }
            set { this._GengoSotugyo = value; }
        }
        /// <summary>
        /// SeirekiBirthday
        /// </summary>
        public string Pp50SeirekiBirthday
        {
            // DataUpdate writes its own computed value to SeirekiBirthDay, so setting this
            // property changes nothing in the database.
            get { return this._SeirekiBirthday; }
            set { this._SeirekiBirthday = value; }
        }
        /// <summary>
        /// SeirekiSotugyoYear
        /// </summary>
        public string Pp51SeirekiSotugyoYear
        {
            get { return this._SeirekiSotugyoYear; }
            set { this._SeirekiSotugyoYear = value; }
        }
        /// <summary>
        /// SeirekiNyugakuNen
        /// </summary>
        public string Pp52SeirekiNyugakuNen
        {
            get { return this._SeirekiNyugakuNen; }
            set { this._SeirekiNyugakuNen = value; }
        }
        /// <summary>
        /// SeirekiTentaiYMD
        /// </summary>
        public string Pp53SeirekiTentaiYMD
        {
            get { return this._SeirekiTentaiYMD; }
            set { this._SeirekiTentaiYMD = value; }
        }
        /// <summary>
        /// SeirekiTentaiNendo
        /// </summary>
        public string Pp54SeirekiTentaiNendo
        {
            get { return this._SeirekiTentaiNendo; }
            set { this._SeirekiTentaiNendo = value; }
        }
        /// <summary>
        /// 送付先郵便番号を得る
        /// </summary>
        public string Pp56SofuPostNo
        {
            // The auto-properties from here down are written by DataUpdate to columns named after
            // them without the PpNN prefix. The one exception is Pp58SofuAddress.
            get;
            set;
        }
        /// <summary>
        /// 送付先住所1を得る
        /// </summary>
        public string Pp57SofuAddress
        {
            get;
            set;
        }
        /// <summary>
        /// 送付先住所2を得る
        /// </summary>
        public string Pp58SofuAddress
        {
            // Stored in the SofuAddress2 column, while Pp57SofuAddress goes to SofuAddress.
            get;
            set;
        }
        /// <summary>
        /// 送付先電話を得る
        /// </summary>
        public string Pp59SofuTel
        {
            get;
            set;
        }
        /// <summary>
        /// 自宅住所2を得る
        /// </summary>
        public string Pp60ParentAddress2
        {
            get;
            set;
        }
        /// <summary>
        /// 下宿住所2を得る
        /// </summary>
        public string Pp61GesyukuAddress2
        {
            get;
            set;
        }
        /// <summary>
        /// アルファネームを得る
        /// </summary>
        public string Pp62AlfaName
        {
            get;
            set;
        }
        /// <summary>
        /// 送付先氏名を得る
        /// </summary>
        public string Pp63SofuName
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// テーブルのデータを更新する
        /// </summary>
        /// <returns></returns>
        public void DataUpdate()
        {
            // Only the empty string stops the method here; a null code goes on to build and run
            // the statements.
            if (this._SeitoCode == "") return;
            //接続

            using (SQLiteConnection cCon = new SQLiteConnection())
            {
                // One connection serves the SELECT, the optional INSERT and the UPDATE. The using
                // block disposes it when the method ends or throws.
                cCon.ConnectionString = _Conn;
                cCon.Open();
                //SQL文
                _StrSql = "select * from SeitoDaicyo" + " where SeitoCode=" + cUtil.FncAddCortStr(this._SeitoCode);
                // The existence check reads by SeitoCode. ClsDbSql2 gets the SQL text in its
                // constructor and the open connection through pConn, and both must be set before
                // read() is called.
                _cDbW = new ClsDbSql2(this._StrSql);
                _cDbW.pConn = cCon;
                _cDbW.read();
                // No matching row means the code is new. An INSERT carrying only SeitoCode creates
                // the row, so the one UPDATE below can fill the other columns; new and existing
                // codes share a single path.
                if (_cDbW.pTable.Rows.Count == 0)
                {
                    //登録
                    _StrSql = "insert into SeitoDaicyo(SeitoCode) values(" + cUtil.FncAddCortStr(this._SeitoCode) + ")";
                    // The INSERT sets only SeitoCode. The other columns keep whatever the table
                    // definition gives them until the UPDATE below overwrites them.
                    _cDbW = new ClsDbSql2(this._StrSql);
                    _cDbW.pConn = cCon;
                    _cDbW.ExecNone("");
                }
                //UPDATE文
                _StrSql = "update SeitoDaicyo set";
                // The SET list is built by appending one "column=value" pair per line. Only this
                // first pair lacks a leading comma and every later pair starts with ",", so any
                // column added after this line needs that comma.
                _StrSql = _StrSql + " GakusekiNo" + "=" + cUtil.FncAddCortStr(this._GakusekiNo);
                _StrSql = _StrSql + "," + " Gakka" + "=" + cUtil.FncAddCortStr(this._Gakka);
                _StrSql = _StrSql + "," + " Gakunen" + "=" + cUtil.FncAddCortStr(this._Gakunen);
                _StrSql = _StrSql + "," + " Class" + "=" + cUtil.FncAddCortStr(this._Class);
                _StrSql = _StrSql + "," + " SakuinNo" + "=" + cUtil.FncAddCortStr(this._SakuinNo);
                // The two Int64 columns are appended as plain numbers via ToString instead of
                // going through FncAddCortStr. If building the text throws, the column is set to 0
                // instead.
                try
                {
                    _StrSql = _StrSql + "," + " SyssekiNo" + "=" + this._SyssekiNo.ToString();
                }
                catch (Exception)
                {
                    _StrSql = _StrSql + "," + " SyssekiNo" + "=0";
                }
                _StrSql = _StrSql + "," + " Name" + "=" + cUtil.FncAddCortStr(this._Name);
                _StrSql = _StrSql + "," + " NameKana" + "=" + cUtil.FncAddCortStr(this._NameKana);
                // The Pp10Seibetu value goes to a column named Sex, not Seibetu.
                _StrSql = _StrSql + "," + " Sex" + "=" + cUtil.FncAddCortStr(this._Seibetu);
                _StrSql = _StrSql + "," + " GengoBirthDay" + "=" + cUtil.FncAddCortStr(this._GengoBirthDay);
                _StrSql = _StrSql + "," + " BirthDay" + "=" + cUtil.FncAddCortStr(this._BirthDay);
                _StrSql = _StrSql + "," + " Nenrei" + "=" + cUtil.FncAddCortStr(this._Nenrei);
                _StrSql = _StrSql + "," + " ZaigakuCD" + "=" + cUtil.FncAddCortStr(this._ZaigakuCD);
                _StrSql = _StrSql + "," + " NyugakuNenGengo" + "=" + cUtil.FncAddCortStr(this._NyugakuNenGengo);
                _StrSql = _StrSql + "," + " NyugakuNen" + "=" + cUtil.FncAddCortStr(this._NyugakuNen);
                _StrSql = _StrSql + "," + " SotugyoGengo" + "=" + cUtil.FncAddCortStr(this._SotugyoGengo);
                _StrSql = _StrSql + "," + " SotugyoNen" + "=" + cUtil.FncAddCortStr(this._SotugyoNen);
                _StrSql = _StrSql + "," + " Syussinkou" + "=" + cUtil.FncAddCortStr(this._Syussinkou);
                _StrSql = _StrSql + "," + " BrotherCD" + "=" + cUtil.FncAddCortStr(this._BrotherCD);
                _StrSql = _StrSql + "," + " TugakuType" + "=" + cUtil.FncAddCortStr(this._TugakuType);
                _StrSql = _StrSql + "," + " BycicleNo" + "=" + cUtil.FncAddCortStr(this._BycicleNo);
                _StrSql = _StrSql + "," + " ParentName" + "=" + cUtil.FncAddCortStr(this._ParentName);
                _StrSql = _StrSql + "," + " ParentNamekana" + "=" + cUtil.FncAddCortStr(this._ParentNamekana);
                _StrSql = _StrSql + "," + " PostNo" + "=" + cUtil.FncAddCortStr(this._PostNo);
                _StrSql = _StrSql + "," + " ParentAddress" + "=" + cUtil.FncAddCortStr(this._ParentAddress);
                _StrSql = _StrSql + "," + " Tel" + "=" + cUtil.FncAddCortStr(this._Tel);
                _StrSql = _StrSql + "," + " Place" + "=" + cUtil.FncAddCortStr(this._Place);
                _StrSql = _StrSql + "," + " GesyukuPostNo" + "=" + cUtil.FncAddCortStr(this._GesyukuPostNo);
                _StrSql = _StrSql + "," + " GesyukuAddress" + "=" + cUtil.FncAddCortStr(this._GesyukuAddress);
                _StrSql = _StrSql + "," + " GesyukuTel" + "=" + cUtil.FncAddCortStr(this._GesyukuTel);
                // OldName comes from the auto-property Pp55OldName, not from a backing field.
                _StrSql = _StrSql + "," + " OldName" + "=" + cUtil.FncAddCortStr(Pp55OldName);
                _StrSql = _StrSql + "," + " Tekiyo" + "=" + cUtil.FncAddCortStr(this._Tekiyo);
                _StrSql = _StrSql + "," + " TentaiWareki" + "=" + cUtil.FncAddCortStr(this._TentaiWareki);
                _StrSql = _StrSql + "," + " TentaiYMD" + "=" + cUtil.FncAddCortStr(this._TentaiYMD);
                _StrSql = _StrSql + "," + " TentaiNendoWareki" + "=" + cUtil.FncAddCortStr(this._TentaiNendoWareki);
                _StrSql = _StrSql + "," + " TentaiNendo" + "=" + cUtil.FncAddCortStr(this._TentaiNendo);
                _StrSql = _StrSql + "," + " SyusyokuSingakuSaki" + "=" + cUtil.FncAddCortStr(this._SyusyokuSingakuSaki);
                try
                {
                    _StrSql = _StrSql + "," + " SyosyoNo" + "=" + this._SyosyoNo.ToString();
                }
                catch (Exception)
                {
                    _StrSql = _StrSql + "," + " SyosyoNo" + "=0";
                }
                _StrSql = _StrSql + "," + " NewClass" + "=" + cUtil.FncAddCortStr(this._NewClass);
                _StrSql = _StrSql + "," + " Tannin" + "=" + cUtil.FncAddCortStr(this._Tannin);
                _StrSql = _StrSql + "," + " MeihyoHead" + "=" + cUtil.FncAddCortStr(this._MeihyoHead);
                _StrSql = _StrSql + "," + " NenKumi" + "=" + cUtil.FncAddCortStr(this._NenKumi);
                _StrSql = _StrSql + "," + " KumiNo" + "=" + cUtil.FncAddCortStr(this._KumiNo);
                _StrSql = _StrSql + "," + " No" + "=" + cUtil.FncAddCortStr(this._No);
                _StrSql = _StrSql + "," + " Flag" + "=" + cUtil.FncAddCortStr(this._Flag);
                _StrSql = _StrSql + "," + " Dot" + "=" + cUtil.FncAddCortStr(this._Dot);
                _StrSql = _StrSql + "," + " Gengo2" + "=" + cUtil.FncAddCortStr(this._Gengo2);

                // GakkaCD is looked up from the Gakka text at update time. The result overwrites
                // _GakkaCD, so the field keeps the looked-up value after the call.
                ClsKihonDB cKihon = new ClsKihonDB();
                _GakkaCD = cKihon.RetGakkaCD(this._Gakka);

                // ClassCD, unlike GakkaCD, is written straight from Pp45ClassCD with no lookup.
                _StrSql = _StrSql + "," + " GakkaCD" + "=" + cUtil.FncAddCortStr(this._GakkaCD);
                _StrSql = _StrSql + "," + " ClassCD" + "=" + cUtil.FncAddCortStr(this._ClassCD);
                // This is exact string equality, so only the text 男 yields "1"; anything else,
                // null included, falls to the else branch and yields "2".
                if (this._Seibetu == "男")
                {
                    _StrSql = _StrSql + "," + " SexCD" + "=" + cUtil.FncAddCortStr("1");
                }
                else
                {
                    _StrSql = _StrSql + "," + " SexCD" + "=" + cUtil.FncAddCortStr("2");
                }
                _StrSql = _StrSql + "," + " SogyoKo" + "=" + cUtil.FncAddCortStr(this._SogyoKo);
                // These five columns are computed here, not taken from the Pp50–Pp54 properties.
                // Each Gengo/Wareki value goes with its date into the static
                // ClsUtility.FncWaToSe600, while FncSeirekiNendo and FncAddCortStr are instance
                // calls on cUtil.
                _StrSql = _StrSql + "," + " SeirekiBirthDay" + "=" + cUtil.FncAddCortStr(ClsUtility.FncWaToSe600(this._GengoBirthDay, this._BirthDay));
                // Year-only fields get "/04/01" appended to form a date before conversion. With
                // SotugyoNen "5", the text passed on is "5/04/01", and the result then goes
                // through FncSeirekiNendo. A null year becomes just "/04/01", because string
                // concatenation treats null as empty.
                _StrSql = _StrSql + "," + " SeirekiSotugyoYear" + "=" + cUtil.FncAddCortStr(cUtil.FncSeirekiNendo(ClsUtility.FncWaToSe600(this._SotugyoGengo, this._SotugyoNen + "/04/01")));
                _StrSql = _StrSql + "," + " SeirekiNyugakuNen" + "=" + cUtil.FncAddCortStr(cUtil.FncSeirekiNendo(ClsUtility.FncWaToSe600(this._NyugakuNenGengo, this._NyugakuNen + "/04/01")));
                // The full transfer date TentaiYMD is converted directly, with nothing appended
                // and no FncSeirekiNendo step. It is written to TentaiYMDSeireki, whose word order
                // differs from the other Seireki columns.
                _StrSql = _StrSql + "," + " TentaiYMDSeireki" + "=" + cUtil.FncAddCortStr(ClsUtility.FncWaToSe600(this._TentaiWareki, this._TentaiYMD));
                _StrSql = _StrSql + "," + " TentaiNendoSeireki" + "=" + cUtil.FncAddCortStr(cUtil.FncSeirekiNendo(ClsUtility.FncWaToSe600(this._TentaiNendoWareki, this._TentaiNendo + "/04/01")));

                // The Sofu group and the second address lines come from auto-properties;
                // Pp58SofuAddress is written to SofuAddress2.
                _StrSql = _StrSql + "," + " SofuPostNo" + "=" + cUtil.FncAddCortStr(Pp56SofuPostNo);
                _StrSql = _StrSql + "," + " SofuAddress" + "=" + cUtil.FncAddCortStr(Pp57SofuAddress);
                _StrSql = _StrSql + "," + " SofuAddress2" + "=" + cUtil.FncAddCortStr(Pp58SofuAddress);
                _StrSql = _StrSql + "," + " SofuTel" + "=" + cUtil.FncAddCortStr(Pp59SofuTel);
                _StrSql = _StrSql + "," + " ParentAddress2" + "=" + cUtil.FncAddCortStr(Pp60ParentAddress2);
                _StrSql = _StrSql + "," + " GesyukuAddress2" + "=" + cUtil.FncAddCortStr(Pp61GesyukuAddress2);
                _StrSql = _StrSql + "," + " AlfaName" + "=" + cUtil.FncAddCortStr(Pp62AlfaName);
                _StrSql = _StrSql + "," + " SofuName" + "=" + cUtil.FncAddCortStr(Pp63SofuName);

                // The WHERE clause repeats the key test of the existence check, so the UPDATE
                // reaches the same row the INSERT may just have created.
                _StrSql = _StrSql + " where SeitoCode" + "=" + cUtil.FncAddCortStr(this._SeitoCode);

                // Each statement gets a new ClsDbSql2, which replaces the previous one held in
                // _cDbW.
                _cDbW = new ClsDbSql2(this._StrSql);
                _cDbW.pConn = cCon;
                _cDbW.ExecNone("");
            }
        }

        /// <summary>
        /// テーブルのデータを削除する
        /// </summary>
        /// <returns></returns>
        public void DataDelete()
        {
            //接続
            using (SQLiteConnection cCon = new SQLiteConnection())
            {
                // There is no empty-code check here, unlike DataUpdate; the DELETE runs for
                // whatever _SeitoCode holds.
                cCon.ConnectionString = _Conn;
                cCon.Open();
                //DELETE文
                _StrSql = "delete from SeitoDaicyo where SeitoCode=" + cUtil.FncAddCortStr(this._SeitoCode);
                // ExecNone is called with an empty string, as in DataUpdate; the statement text
                // comes from the constructor.
                _cDbW = new ClsDbSql2(this._StrSql);
                _cDbW.pConn = cCon;
                _cDbW.ExecNone("");
            }
        }
        /// <summary>
        ///テーブルのデータを抽出する
        /// </summary> 
        public DataTable DataSelect()
        {
            // Runs the same by-code query that DataUpdate uses for its Rows.Count test, returning
            // every column of the matching rows.
            using (SQLiteConnection cCon = new SQLiteConnection())
            {
                cCon.ConnectionString = _Conn;
                cCon.Open();
                //SQL文
                _StrSql = "select * from SeitoDaicyo" + " where SeitoCode=" + cUtil.FncAddCortStr(this._SeitoCode);
                _cDbW = new ClsDbSql2(this._StrSql);
                _cDbW.pConn = cCon;
                _cDbW.read();
                // The table is taken from _cDbW inside the using block, before the connection is
                // disposed, and _cDbW keeps referencing it until the next call replaces _cDbW.
                return _cDbW.pTable;
            }
        }
        /// <summary>
        /// レコードの抽出
        /// </summary>
        /// <returns></returns>
        public DataTable SelectWhereDB(string where ="" , string orderby = "")
        {
            using (SQLiteConnection cCon = new SQLiteConnection())
            {
                cCon.ConnectionString = _Conn;
                cCon.Open();
                // Both arguments are appended verbatim. where follows the table name with no
                // space, so it must start with a space and include the keyword: " where
                // Gakunen='1'" gives "select * from SeitoDaicyo where Gakunen='1' ". orderby must
                // carry its own ORDER BY, and with both empty the query has no filter.
                _StrSql = "select * from SeitoDaicyo" + where + " " + orderby;
                // Exceptions from building or reading are caught here instead of propagating, so
                // callers see a dialog instead of an exception.
                try
                {
                    _cDbW = new ClsDbSql2(this._StrSql);
                    _cDbW.pConn = cCon;
                    _cDbW.read();
                }
                catch (Exception e)
                {
                    // The dialog shows a fixed Japanese message followed by the exception text on
                    // a new line, with an OK button and the Hand icon.
                    MessageBox.Show("データ抽出に失敗しました。" + "\n" + e.Message, "エラー",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }
                // Reached after success and after the error dialog alike. On failure the caller
                // gets whatever _cDbW.pTable holds at that point, not an exception.
                return _cDbW.pTable;
            }
        }
    }
}
