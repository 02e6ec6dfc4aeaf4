namespace PrjStudent.Print.Sotugyosei
{
    partial class FormSg040EnglishPrint
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSg040EnglishPrint));
            this.lblSotuNen = new System.Windows.Forms.Label();
            this.txt07SotuNen = new System.Windows.Forms.TextBox();
            this.lblSotugyoNendo = new System.Windows.Forms.Label();
            this.chk03Sotugyokou = new System.Windows.Forms.CheckBox();
            this.chk02Koucyo = new System.Windows.Forms.CheckBox();
            this.chk00HakkoNo = new System.Windows.Forms.CheckBox();
            this.chk01Hakko = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnKensaku = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.msk00HakkoDate = new System.Windows.Forms.MaskedTextBox();
            this.lblHakkoDate = new System.Windows.Forms.Label();
            this.txt09HakkoNo = new System.Windows.Forms.TextBox();
            this.lblHakkoNo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt03Class_To = new System.Windows.Forms.TextBox();
            this.txt02Class_Fr = new System.Windows.Forms.TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.txt05Gakka = new System.Windows.Forms.TextBox();
            this.lblGakka = new System.Windows.Forms.Label();
            this.txt04Name = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txt01Kana = new System.Windows.Forms.TextBox();
            this.lblKana = new System.Windows.Forms.Label();
            this.txt00Code = new System.Windows.Forms.TextBox();
            this.lbl01Code = new System.Windows.Forms.Label();
            this.lblComment4 = new System.Windows.Forms.Label();
            this.lblComment2 = new System.Windows.Forms.Label();
            this.lblComment1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt10SchoolName = new System.Windows.Forms.TextBox();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numBusuu = new System.Windows.Forms.NumericUpDown();
            this.lblBusuu = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt06SotuWareki = new PrjStudent.ctl.TextBoxEx();
            this.txt08HakkoWareki = new PrjStudent.ctl.TextBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.numBusuu)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSotuNen
            // 
            this.lblSotuNen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSotuNen.Location = new System.Drawing.Point(826, 190);
            this.lblSotuNen.Name = "lblSotuNen";
            this.lblSotuNen.Size = new System.Drawing.Size(25, 19);
            this.lblSotuNen.TabIndex = 58;
            this.lblSotuNen.Text = "年";
            this.lblSotuNen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt07SotuNen
            // 
            this.txt07SotuNen.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt07SotuNen.Location = new System.Drawing.Point(779, 190);
            this.txt07SotuNen.Name = "txt07SotuNen";
            this.txt07SotuNen.Size = new System.Drawing.Size(40, 22);
            this.txt07SotuNen.TabIndex = 57;
            // 
            // lblSotugyoNendo
            // 
            this.lblSotugyoNendo.BackColor = System.Drawing.Color.Navy;
            this.lblSotugyoNendo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSotugyoNendo.ForeColor = System.Drawing.Color.White;
            this.lblSotugyoNendo.Location = new System.Drawing.Point(649, 190);
            this.lblSotugyoNendo.Name = "lblSotugyoNendo";
            this.lblSotugyoNendo.Size = new System.Drawing.Size(100, 23);
            this.lblSotugyoNendo.TabIndex = 55;
            this.lblSotugyoNendo.Text = "卒業年度";
            this.lblSotugyoNendo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk03Sotugyokou
            // 
            this.chk03Sotugyokou.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk03Sotugyokou.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk03Sotugyokou.ForeColor = System.Drawing.Color.Red;
            this.chk03Sotugyokou.Location = new System.Drawing.Point(684, 422);
            this.chk03Sotugyokou.Name = "chk03Sotugyokou";
            this.chk03Sotugyokou.Size = new System.Drawing.Size(191, 24);
            this.chk03Sotugyokou.TabIndex = 70;
            this.chk03Sotugyokou.Text = "卒業高校名を印刷する";
            this.chk03Sotugyokou.UseVisualStyleBackColor = false;
            this.chk03Sotugyokou.Visible = false;
            this.chk03Sotugyokou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk03Sotugyokou_KeyDown);
            this.chk03Sotugyokou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk03Sotugyokou_KeyPress);
            // 
            // chk02Koucyo
            // 
            this.chk02Koucyo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk02Koucyo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk02Koucyo.ForeColor = System.Drawing.Color.Red;
            this.chk02Koucyo.Location = new System.Drawing.Point(684, 390);
            this.chk02Koucyo.Name = "chk02Koucyo";
            this.chk02Koucyo.Size = new System.Drawing.Size(191, 24);
            this.chk02Koucyo.TabIndex = 69;
            this.chk02Koucyo.Text = "校長名を印刷する";
            this.chk02Koucyo.UseVisualStyleBackColor = false;
            this.chk02Koucyo.Visible = false;
            // 
            // chk00HakkoNo
            // 
            this.chk00HakkoNo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk00HakkoNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk00HakkoNo.Location = new System.Drawing.Point(684, 289);
            this.chk00HakkoNo.Name = "chk00HakkoNo";
            this.chk00HakkoNo.Size = new System.Drawing.Size(191, 24);
            this.chk00HakkoNo.TabIndex = 67;
            this.chk00HakkoNo.Text = "発行番号を印刷する";
            this.chk00HakkoNo.UseVisualStyleBackColor = false;
            // 
            // chk01Hakko
            // 
            this.chk01Hakko.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk01Hakko.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk01Hakko.Location = new System.Drawing.Point(684, 327);
            this.chk01Hakko.Name = "chk01Hakko";
            this.chk01Hakko.Size = new System.Drawing.Size(191, 24);
            this.chk01Hakko.TabIndex = 68;
            this.chk01Hakko.Text = "発行年月を印刷する";
            this.chk01Hakko.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.MistyRose;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(652, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 20);
            this.label3.TabIndex = 66;
            this.label3.Text = "※チェックを外すと印刷されません。";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(779, 560);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(150, 35);
            this.btnEnd.TabIndex = 73;
            this.btnEnd.Text = "戻　る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnKensaku
            // 
            this.btnKensaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKensaku.Location = new System.Drawing.Point(594, 560);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(150, 35);
            this.btnKensaku.TabIndex = 71;
            this.btnKensaku.Text = "検　索";
            this.btnKensaku.UseVisualStyleBackColor = true;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label21.Location = new System.Drawing.Point(597, 557);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 35);
            this.label21.TabIndex = 72;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Salmon;
            this.label22.Location = new System.Drawing.Point(782, 557);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 35);
            this.label22.TabIndex = 74;
            // 
            // msk00HakkoDate
            // 
            this.msk00HakkoDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.msk00HakkoDate.Location = new System.Drawing.Point(243, 280);
            this.msk00HakkoDate.Mask = "00/00/00";
            this.msk00HakkoDate.Name = "msk00HakkoDate";
            this.msk00HakkoDate.Size = new System.Drawing.Size(79, 22);
            this.msk00HakkoDate.TabIndex = 62;
            this.msk00HakkoDate.Enter += new System.EventHandler(this.msk00HakkoDate_Enter);
            // 
            // lblHakkoDate
            // 
            this.lblHakkoDate.BackColor = System.Drawing.Color.Navy;
            this.lblHakkoDate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHakkoDate.ForeColor = System.Drawing.Color.White;
            this.lblHakkoDate.Location = new System.Drawing.Point(114, 280);
            this.lblHakkoDate.Name = "lblHakkoDate";
            this.lblHakkoDate.Size = new System.Drawing.Size(100, 23);
            this.lblHakkoDate.TabIndex = 60;
            this.lblHakkoDate.Text = "発行日付";
            this.lblHakkoDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt09HakkoNo
            // 
            this.txt09HakkoNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt09HakkoNo.Location = new System.Drawing.Point(219, 366);
            this.txt09HakkoNo.Name = "txt09HakkoNo";
            this.txt09HakkoNo.Size = new System.Drawing.Size(132, 22);
            this.txt09HakkoNo.TabIndex = 65;
            // 
            // lblHakkoNo
            // 
            this.lblHakkoNo.BackColor = System.Drawing.Color.Navy;
            this.lblHakkoNo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHakkoNo.ForeColor = System.Drawing.Color.White;
            this.lblHakkoNo.Location = new System.Drawing.Point(112, 366);
            this.lblHakkoNo.Name = "lblHakkoNo";
            this.lblHakkoNo.Size = new System.Drawing.Size(100, 23);
            this.lblHakkoNo.TabIndex = 64;
            this.lblHakkoNo.Text = "発行番号";
            this.lblHakkoNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(803, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 22);
            this.label9.TabIndex = 49;
            this.label9.Text = "～";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt03Class_To
            // 
            this.txt03Class_To.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt03Class_To.Location = new System.Drawing.Point(835, 151);
            this.txt03Class_To.Name = "txt03Class_To";
            this.txt03Class_To.Size = new System.Drawing.Size(40, 22);
            this.txt03Class_To.TabIndex = 50;
            // 
            // txt02Class_Fr
            // 
            this.txt02Class_Fr.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt02Class_Fr.Location = new System.Drawing.Point(756, 151);
            this.txt02Class_Fr.Name = "txt02Class_Fr";
            this.txt02Class_Fr.Size = new System.Drawing.Size(40, 22);
            this.txt02Class_Fr.TabIndex = 48;
            // 
            // lblClass
            // 
            this.lblClass.BackColor = System.Drawing.Color.Navy;
            this.lblClass.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClass.ForeColor = System.Drawing.Color.White;
            this.lblClass.Location = new System.Drawing.Point(649, 151);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(100, 23);
            this.lblClass.TabIndex = 47;
            this.lblClass.Text = "クラス";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt05Gakka
            // 
            this.txt05Gakka.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt05Gakka.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt05Gakka.Location = new System.Drawing.Point(488, 190);
            this.txt05Gakka.Name = "txt05Gakka";
            this.txt05Gakka.Size = new System.Drawing.Size(132, 22);
            this.txt05Gakka.TabIndex = 54;
            // 
            // lblGakka
            // 
            this.lblGakka.BackColor = System.Drawing.Color.Navy;
            this.lblGakka.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGakka.ForeColor = System.Drawing.Color.White;
            this.lblGakka.Location = new System.Drawing.Point(381, 190);
            this.lblGakka.Name = "lblGakka";
            this.lblGakka.Size = new System.Drawing.Size(100, 23);
            this.lblGakka.TabIndex = 53;
            this.lblGakka.Text = "学　　科";
            this.lblGakka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt04Name
            // 
            this.txt04Name.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt04Name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt04Name.Location = new System.Drawing.Point(221, 190);
            this.txt04Name.Name = "txt04Name";
            this.txt04Name.Size = new System.Drawing.Size(132, 22);
            this.txt04Name.TabIndex = 52;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Navy;
            this.lblName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(114, 190);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TabIndex = 51;
            this.lblName.Text = "生徒氏名";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt01Kana
            // 
            this.txt01Kana.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt01Kana.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt01Kana.Location = new System.Drawing.Point(488, 151);
            this.txt01Kana.Name = "txt01Kana";
            this.txt01Kana.Size = new System.Drawing.Size(132, 22);
            this.txt01Kana.TabIndex = 46;
            // 
            // lblKana
            // 
            this.lblKana.BackColor = System.Drawing.Color.Navy;
            this.lblKana.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKana.ForeColor = System.Drawing.Color.White;
            this.lblKana.Location = new System.Drawing.Point(381, 151);
            this.lblKana.Name = "lblKana";
            this.lblKana.Size = new System.Drawing.Size(100, 23);
            this.lblKana.TabIndex = 45;
            this.lblKana.Text = "ふりがな";
            this.lblKana.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt00Code
            // 
            this.txt00Code.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt00Code.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt00Code.Location = new System.Drawing.Point(221, 151);
            this.txt00Code.Name = "txt00Code";
            this.txt00Code.Size = new System.Drawing.Size(132, 22);
            this.txt00Code.TabIndex = 44;
            // 
            // lbl01Code
            // 
            this.lbl01Code.BackColor = System.Drawing.Color.Navy;
            this.lbl01Code.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl01Code.ForeColor = System.Drawing.Color.White;
            this.lbl01Code.Location = new System.Drawing.Point(114, 151);
            this.lbl01Code.Name = "lbl01Code";
            this.lbl01Code.Size = new System.Drawing.Size(100, 23);
            this.lbl01Code.TabIndex = 43;
            this.lbl01Code.Text = "生徒コード";
            this.lbl01Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComment4
            // 
            this.lblComment4.AutoSize = true;
            this.lblComment4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment4.Location = new System.Drawing.Point(99, 250);
            this.lblComment4.Name = "lblComment4";
            this.lblComment4.Size = new System.Drawing.Size(324, 15);
            this.lblComment4.TabIndex = 59;
            this.lblComment4.Text = "２．卒業証明書の発行日付を入力してください。";
            // 
            // lblComment2
            // 
            this.lblComment2.AutoSize = true;
            this.lblComment2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment2.Location = new System.Drawing.Point(99, 336);
            this.lblComment2.Name = "lblComment2";
            this.lblComment2.Size = new System.Drawing.Size(384, 15);
            this.lblComment2.TabIndex = 63;
            this.lblComment2.Text = "３．卒業証明書に印刷する発行番号を入力してください。";
            // 
            // lblComment1
            // 
            this.lblComment1.AutoSize = true;
            this.lblComment1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment1.Location = new System.Drawing.Point(99, 86);
            this.lblComment1.Name = "lblComment1";
            this.lblComment1.Size = new System.Drawing.Size(497, 45);
            this.lblComment1.TabIndex = 42;
            this.lblComment1.Text = "１．下記の検索条件を入力してください。\r\n※生徒コードを入力する場合は、他の条件を入力する必要はありません。\r\n　 全てのデータを見る場合は、そのまま 【検索】 ボタンを押して下さい。";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Navy;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(387, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(220, 30);
            this.lblTitle.TabIndex = 38;
            this.lblTitle.Text = "条件入力";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(390, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 30);
            this.label2.TabIndex = 39;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(393, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 30);
            this.label1.TabIndex = 40;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(54, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(887, 477);
            this.label4.TabIndex = 41;
            // 
            // txt10SchoolName
            // 
            this.txt10SchoolName.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt10SchoolName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt10SchoolName.Location = new System.Drawing.Point(270, 452);
            this.txt10SchoolName.Name = "txt10SchoolName";
            this.txt10SchoolName.Size = new System.Drawing.Size(400, 22);
            this.txt10SchoolName.TabIndex = 66;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.BackColor = System.Drawing.Color.Navy;
            this.lblSchoolName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSchoolName.ForeColor = System.Drawing.Color.White;
            this.lblSchoolName.Location = new System.Drawing.Point(112, 452);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(152, 23);
            this.lblSchoolName.TabIndex = 77;
            this.lblSchoolName.Text = "英字学校名（本文用）";
            this.lblSchoolName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(99, 422);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(416, 15);
            this.label6.TabIndex = 76;
            this.label6.Text = "４．卒業証明書の本文に印刷する学校名を入力してください。";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(684, 452);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(248, 69);
            this.label5.TabIndex = 78;
            this.label5.Text = "↑↑\r\n現在は、英字版では使用していない。\r\n（非表示にしている）";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label5.Visible = false;
            // 
            // numBusuu
            // 
            this.numBusuu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numBusuu.Location = new System.Drawing.Point(791, 366);
            this.numBusuu.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBusuu.Name = "numBusuu";
            this.numBusuu.Size = new System.Drawing.Size(52, 22);
            this.numBusuu.TabIndex = 222;
            this.numBusuu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBusuu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBusuu.ValueChanged += new System.EventHandler(this.numBusuu_ValueChanged);
            this.numBusuu.Leave += new System.EventHandler(this.numBusuu_Leave);
            // 
            // lblBusuu
            // 
            this.lblBusuu.BackColor = System.Drawing.Color.Navy;
            this.lblBusuu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBusuu.ForeColor = System.Drawing.Color.White;
            this.lblBusuu.Location = new System.Drawing.Point(684, 366);
            this.lblBusuu.Name = "lblBusuu";
            this.lblBusuu.Size = new System.Drawing.Size(100, 23);
            this.lblBusuu.TabIndex = 221;
            this.lblBusuu.Text = "印刷部数";
            this.lblBusuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.MistyRose;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(369, 360);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(238, 54);
            this.label10.TabIndex = 246;
            this.label10.Text = "※開始番号を入力してください。\r\n印刷部数を複数指定した場合は、\r\n個人毎に連番を印字します。";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt06SotuWareki
            // 
            this.txt06SotuWareki.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt06SotuWareki.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt06SotuWareki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt06SotuWareki.Location = new System.Drawing.Point(756, 190);
            this.txt06SotuWareki.MaxLength = 1;
            this.txt06SotuWareki.Name = "txt06SotuWareki";
            this.txt06SotuWareki.Size = new System.Drawing.Size(18, 23);
            this.txt06SotuWareki.TabIndex = 56;
            this.txt06SotuWareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt06SotuWareki.Validated += new System.EventHandler(this.txt06SotuWareki_Validated);
            // 
            // txt08HakkoWareki
            // 
            this.txt08HakkoWareki.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt08HakkoWareki.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt08HakkoWareki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt08HakkoWareki.Location = new System.Drawing.Point(221, 280);
            this.txt08HakkoWareki.MaxLength = 1;
            this.txt08HakkoWareki.Name = "txt08HakkoWareki";
            this.txt08HakkoWareki.Size = new System.Drawing.Size(18, 23);
            this.txt08HakkoWareki.TabIndex = 61;
            this.txt08HakkoWareki.Text = "H";
            this.txt08HakkoWareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt08HakkoWareki.Validated += new System.EventHandler(this.txt08HakkoWareki_Validated);
            // 
            // FormSg040EnglishPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numBusuu);
            this.Controls.Add(this.lblBusuu);
            this.Controls.Add(this.txt10SchoolName);
            this.Controls.Add(this.lblSchoolName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt06SotuWareki);
            this.Controls.Add(this.lblSotuNen);
            this.Controls.Add(this.txt07SotuNen);
            this.Controls.Add(this.lblSotugyoNendo);
            this.Controls.Add(this.chk03Sotugyokou);
            this.Controls.Add(this.chk02Koucyo);
            this.Controls.Add(this.chk00HakkoNo);
            this.Controls.Add(this.chk01Hakko);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txt08HakkoWareki);
            this.Controls.Add(this.msk00HakkoDate);
            this.Controls.Add(this.lblHakkoDate);
            this.Controls.Add(this.txt09HakkoNo);
            this.Controls.Add(this.lblHakkoNo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt03Class_To);
            this.Controls.Add(this.txt02Class_Fr);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.txt05Gakka);
            this.Controls.Add(this.lblGakka);
            this.Controls.Add(this.txt04Name);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txt01Kana);
            this.Controls.Add(this.lblKana);
            this.Controls.Add(this.txt00Code);
            this.Controls.Add(this.lbl01Code);
            this.Controls.Add(this.lblComment4);
            this.Controls.Add(this.lblComment2);
            this.Controls.Add(this.lblComment1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSg040EnglishPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印刷条件入力画面（英字卒業証明書（卒業生用））";
            this.Load += new System.EventHandler(this.FormSg040EnglishPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numBusuu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrjStudent.ctl.TextBoxEx txt06SotuWareki;
        private System.Windows.Forms.Label lblSotuNen;
        private System.Windows.Forms.TextBox txt07SotuNen;
        private System.Windows.Forms.Label lblSotugyoNendo;
        private System.Windows.Forms.CheckBox chk03Sotugyokou;
        private System.Windows.Forms.CheckBox chk02Koucyo;
        private System.Windows.Forms.CheckBox chk00HakkoNo;
        private System.Windows.Forms.CheckBox chk01Hakko;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnKensaku;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private PrjStudent.ctl.TextBoxEx txt08HakkoWareki;
        private System.Windows.Forms.MaskedTextBox msk00HakkoDate;
        private System.Windows.Forms.Label lblHakkoDate;
        private System.Windows.Forms.TextBox txt09HakkoNo;
        private System.Windows.Forms.Label lblHakkoNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt03Class_To;
        private System.Windows.Forms.TextBox txt02Class_Fr;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.TextBox txt05Gakka;
        private System.Windows.Forms.Label lblGakka;
        private System.Windows.Forms.TextBox txt04Name;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txt01Kana;
        private System.Windows.Forms.Label lblKana;
        private System.Windows.Forms.TextBox txt00Code;
        private System.Windows.Forms.Label lbl01Code;
        private System.Windows.Forms.Label lblComment4;
        private System.Windows.Forms.Label lblComment2;
        private System.Windows.Forms.Label lblComment1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt10SchoolName;
        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numBusuu;
        private System.Windows.Forms.Label lblBusuu;
        private System.Windows.Forms.Label label10;
    }
}
