namespace PrjStudent.Print
{
    partial class FormZ031SotugyoPrint
    {
        private System.Windows.Forms.CheckBox chk01Hakko;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnKensaku;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private PrjStudent.ctl.TextBoxEx txt06HakkoWareki;
        private System.Windows.Forms.MaskedTextBox msk00HakkoDate;
        private System.Windows.Forms.Label lblHakkoDate;
        private System.Windows.Forms.TextBox txt08HakkoNo;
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
        private System.Windows.Forms.CheckBox chk00HakkoNo;
        private System.Windows.Forms.CheckBox chk02Koucyo;
        private PrjStudent.ctl.TextBoxEx txt07SotugyoYoteiWareki;
        private System.Windows.Forms.MaskedTextBox msk01SotugyoYoteiDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gb_SotugyouKubun;
        private System.Windows.Forms.RadioButton rd_Kouki;
        private System.Windows.Forms.RadioButton rd_Zenki;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numBusuu;
        private System.Windows.Forms.Label lblBusuu;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZ031SotugyoPrint));
            this.chk01Hakko = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnKensaku = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.msk00HakkoDate = new System.Windows.Forms.MaskedTextBox();
            this.lblHakkoDate = new System.Windows.Forms.Label();
            this.txt08HakkoNo = new System.Windows.Forms.TextBox();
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
            this.chk00HakkoNo = new System.Windows.Forms.CheckBox();
            this.chk02Koucyo = new System.Windows.Forms.CheckBox();
            this.msk01SotugyoYoteiDate = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gb_SotugyouKubun = new System.Windows.Forms.GroupBox();
            this.rd_Kouki = new System.Windows.Forms.RadioButton();
            this.rd_Zenki = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.numBusuu = new System.Windows.Forms.NumericUpDown();
            this.lblBusuu = new System.Windows.Forms.Label();
            this.txt07SotugyoYoteiWareki = new PrjStudent.ctl.TextBoxEx();
            this.txt06HakkoWareki = new PrjStudent.ctl.TextBoxEx();
            this.gb_SotugyouKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBusuu)).BeginInit();
            this.SuspendLayout();
            // 
            // chk01Hakko
            // 
            this.chk01Hakko.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk01Hakko.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk01Hakko.Location = new System.Drawing.Point(684, 327);
            this.chk01Hakko.Name = "chk01Hakko";
            this.chk01Hakko.Size = new System.Drawing.Size(191, 24);
            this.chk01Hakko.TabIndex = 23;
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
            this.label3.TabIndex = 21;
            this.label3.Text = "※チェックを外すと印刷されません。";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(779, 560);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(150, 35);
            this.btnEnd.TabIndex = 26;
            this.btnEnd.Text = "戻\u3000る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnKensaku
            // 
            this.btnKensaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKensaku.Location = new System.Drawing.Point(594, 560);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(150, 35);
            this.btnKensaku.TabIndex = 25;
            this.btnKensaku.Text = "検\u3000索";
            this.btnKensaku.UseVisualStyleBackColor = true;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label21.Location = new System.Drawing.Point(597, 557);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 35);
            this.label21.TabIndex = 191;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Salmon;
            this.label22.Location = new System.Drawing.Point(782, 557);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 35);
            this.label22.TabIndex = 192;
            // 
            // msk00HakkoDate
            // 
            this.msk00HakkoDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.msk00HakkoDate.Location = new System.Drawing.Point(243, 267);
            this.msk00HakkoDate.Mask = "00/00/00";
            this.msk00HakkoDate.Name = "msk00HakkoDate";
            this.msk00HakkoDate.Size = new System.Drawing.Size(79, 22);
            this.msk00HakkoDate.TabIndex = 15;
            this.msk00HakkoDate.Enter += new System.EventHandler(this.msk00HakkoDate_Enter);
            this.msk00HakkoDate.Validating += new System.ComponentModel.CancelEventHandler(this.msk00HakkoDate_Validating);
            // 
            // lblHakkoDate
            // 
            this.lblHakkoDate.BackColor = System.Drawing.Color.Navy;
            this.lblHakkoDate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHakkoDate.ForeColor = System.Drawing.Color.White;
            this.lblHakkoDate.Location = new System.Drawing.Point(114, 267);
            this.lblHakkoDate.Name = "lblHakkoDate";
            this.lblHakkoDate.Size = new System.Drawing.Size(100, 23);
            this.lblHakkoDate.TabIndex = 13;
            this.lblHakkoDate.Text = "発行日付";
            this.lblHakkoDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt08HakkoNo
            // 
            this.txt08HakkoNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt08HakkoNo.Location = new System.Drawing.Point(221, 419);
            this.txt08HakkoNo.Name = "txt08HakkoNo";
            this.txt08HakkoNo.Size = new System.Drawing.Size(132, 22);
            this.txt08HakkoNo.TabIndex = 20;
            // 
            // lblHakkoNo
            // 
            this.lblHakkoNo.BackColor = System.Drawing.Color.Navy;
            this.lblHakkoNo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHakkoNo.ForeColor = System.Drawing.Color.White;
            this.lblHakkoNo.Location = new System.Drawing.Point(114, 419);
            this.lblHakkoNo.Name = "lblHakkoNo";
            this.lblHakkoNo.Size = new System.Drawing.Size(100, 23);
            this.lblHakkoNo.TabIndex = 19;
            this.lblHakkoNo.Text = "発行番号";
            this.lblHakkoNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(803, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 22);
            this.label9.TabIndex = 7;
            this.label9.Text = "～";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt03Class_To
            // 
            this.txt03Class_To.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt03Class_To.Location = new System.Drawing.Point(835, 151);
            this.txt03Class_To.Name = "txt03Class_To";
            this.txt03Class_To.Size = new System.Drawing.Size(40, 22);
            this.txt03Class_To.TabIndex = 8;
            // 
            // txt02Class_Fr
            // 
            this.txt02Class_Fr.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt02Class_Fr.Location = new System.Drawing.Point(756, 151);
            this.txt02Class_Fr.Name = "txt02Class_Fr";
            this.txt02Class_Fr.Size = new System.Drawing.Size(40, 22);
            this.txt02Class_Fr.TabIndex = 6;
            // 
            // lblClass
            // 
            this.lblClass.BackColor = System.Drawing.Color.Navy;
            this.lblClass.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClass.ForeColor = System.Drawing.Color.White;
            this.lblClass.Location = new System.Drawing.Point(649, 151);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(100, 23);
            this.lblClass.TabIndex = 5;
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
            this.txt05Gakka.TabIndex = 12;
            // 
            // lblGakka
            // 
            this.lblGakka.BackColor = System.Drawing.Color.Navy;
            this.lblGakka.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGakka.ForeColor = System.Drawing.Color.White;
            this.lblGakka.Location = new System.Drawing.Point(381, 190);
            this.lblGakka.Name = "lblGakka";
            this.lblGakka.Size = new System.Drawing.Size(100, 23);
            this.lblGakka.TabIndex = 11;
            this.lblGakka.Text = "学\u3000\u3000科";
            this.lblGakka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt04Name
            // 
            this.txt04Name.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt04Name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt04Name.Location = new System.Drawing.Point(221, 190);
            this.txt04Name.Name = "txt04Name";
            this.txt04Name.Size = new System.Drawing.Size(132, 22);
            this.txt04Name.TabIndex = 10;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Navy;
            this.lblName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(114, 190);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TabIndex = 9;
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
            this.txt01Kana.TabIndex = 4;
            // 
            // lblKana
            // 
            this.lblKana.BackColor = System.Drawing.Color.Navy;
            this.lblKana.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKana.ForeColor = System.Drawing.Color.White;
            this.lblKana.Location = new System.Drawing.Point(381, 151);
            this.lblKana.Name = "lblKana";
            this.lblKana.Size = new System.Drawing.Size(100, 23);
            this.lblKana.TabIndex = 3;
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
            this.txt00Code.TabIndex = 2;
            // 
            // lbl01Code
            // 
            this.lbl01Code.BackColor = System.Drawing.Color.Navy;
            this.lbl01Code.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl01Code.ForeColor = System.Drawing.Color.White;
            this.lbl01Code.Location = new System.Drawing.Point(114, 151);
            this.lbl01Code.Name = "lbl01Code";
            this.lbl01Code.Size = new System.Drawing.Size(100, 23);
            this.lbl01Code.TabIndex = 1;
            this.lbl01Code.Text = "生徒コード";
            this.lbl01Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComment4
            // 
            this.lblComment4.AutoSize = true;
            this.lblComment4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment4.Location = new System.Drawing.Point(99, 237);
            this.lblComment4.Name = "lblComment4";
            this.lblComment4.Size = new System.Drawing.Size(324, 15);
            this.lblComment4.TabIndex = 190;
            this.lblComment4.Text = "２．卒業証明書の発行日付を入力してください。";
            this.lblComment4.Click += new System.EventHandler(this.lblComment4_Click);
            // 
            // lblComment2
            // 
            this.lblComment2.AutoSize = true;
            this.lblComment2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment2.Location = new System.Drawing.Point(99, 389);
            this.lblComment2.Name = "lblComment2";
            this.lblComment2.Size = new System.Drawing.Size(384, 15);
            this.lblComment2.TabIndex = 189;
            this.lblComment2.Text = "４．卒業証明書に印刷する発行番号を入力してください。";
            // 
            // lblComment1
            // 
            this.lblComment1.AutoSize = true;
            this.lblComment1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment1.Location = new System.Drawing.Point(99, 86);
            this.lblComment1.Name = "lblComment1";
            this.lblComment1.Size = new System.Drawing.Size(497, 45);
            this.lblComment1.TabIndex = 188;
            this.lblComment1.Text = "１．下記の検索条件を入力してください。\r\n※生徒コードを入力する場合は、他の条件を入力する必要はありません。\r\n\u3000 全てのデータを見る場合は、そのまま 【検索】 ボタンを押して下さい。";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Navy;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(387, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(220, 30);
            this.lblTitle.TabIndex = 185;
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
            this.label2.TabIndex = 187;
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
            this.label1.TabIndex = 186;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(54, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(887, 477);
            this.label4.TabIndex = 194;
            // 
            // chk00HakkoNo
            // 
            this.chk00HakkoNo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk00HakkoNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk00HakkoNo.Location = new System.Drawing.Point(684, 289);
            this.chk00HakkoNo.Name = "chk00HakkoNo";
            this.chk00HakkoNo.Size = new System.Drawing.Size(191, 24);
            this.chk00HakkoNo.TabIndex = 22;
            this.chk00HakkoNo.Text = "発行番号を印刷する";
            this.chk00HakkoNo.UseVisualStyleBackColor = false;
            // 
            // chk02Koucyo
            // 
            this.chk02Koucyo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk02Koucyo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk02Koucyo.Location = new System.Drawing.Point(684, 366);
            this.chk02Koucyo.Name = "chk02Koucyo";
            this.chk02Koucyo.Size = new System.Drawing.Size(191, 24);
            this.chk02Koucyo.TabIndex = 24;
            this.chk02Koucyo.Text = "校長名を印刷する";
            this.chk02Koucyo.UseVisualStyleBackColor = false;
            // 
            // msk01SotugyoYoteiDate
            // 
            this.msk01SotugyoYoteiDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.msk01SotugyoYoteiDate.Location = new System.Drawing.Point(243, 341);
            this.msk01SotugyoYoteiDate.Mask = "00/00/00";
            this.msk01SotugyoYoteiDate.Name = "msk01SotugyoYoteiDate";
            this.msk01SotugyoYoteiDate.Size = new System.Drawing.Size(79, 22);
            this.msk01SotugyoYoteiDate.TabIndex = 18;
            this.msk01SotugyoYoteiDate.Enter += new System.EventHandler(this.msk01SotugyoYoteiDate_Enter);
            this.msk01SotugyoYoteiDate.Validating += new System.ComponentModel.CancelEventHandler(this.msk01SotugyoYoteiDate_Validating);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(114, 341);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 16;
            this.label5.Text = "卒業予定日";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(99, 311);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(244, 15);
            this.label6.TabIndex = 200;
            this.label6.Text = "３．卒業予定日を入力してください。";
            // 
            // gb_SotugyouKubun
            // 
            this.gb_SotugyouKubun.BackColor = System.Drawing.Color.LightGreen;
            this.gb_SotugyouKubun.Controls.Add(this.rd_Kouki);
            this.gb_SotugyouKubun.Controls.Add(this.rd_Zenki);
            this.gb_SotugyouKubun.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gb_SotugyouKubun.Location = new System.Drawing.Point(369, 314);
            this.gb_SotugyouKubun.Name = "gb_SotugyouKubun";
            this.gb_SotugyouKubun.Size = new System.Drawing.Size(241, 51);
            this.gb_SotugyouKubun.TabIndex = 201;
            this.gb_SotugyouKubun.TabStop = false;
            this.gb_SotugyouKubun.Text = "卒業区分";
            // 
            // rd_Kouki
            // 
            this.rd_Kouki.AutoSize = true;
            this.rd_Kouki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rd_Kouki.Location = new System.Drawing.Point(137, 19);
            this.rd_Kouki.Name = "rd_Kouki";
            this.rd_Kouki.Size = new System.Drawing.Size(69, 20);
            this.rd_Kouki.TabIndex = 1;
            this.rd_Kouki.TabStop = true;
            this.rd_Kouki.Text = "後\u3000期";
            this.rd_Kouki.UseVisualStyleBackColor = true;
            // 
            // rd_Zenki
            // 
            this.rd_Zenki.AutoSize = true;
            this.rd_Zenki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rd_Zenki.Location = new System.Drawing.Point(34, 19);
            this.rd_Zenki.Name = "rd_Zenki";
            this.rd_Zenki.Size = new System.Drawing.Size(69, 20);
            this.rd_Zenki.TabIndex = 0;
            this.rd_Zenki.TabStop = true;
            this.rd_Zenki.Text = "前\u3000期";
            this.rd_Zenki.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.MistyRose;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(369, 419);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(238, 54);
            this.label7.TabIndex = 202;
            this.label7.Text = "※開始番号を入力してください。\r\n印刷部数を複数指定した場合は、\r\n個人毎に連番を印字します。";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numBusuu
            // 
            this.numBusuu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numBusuu.Location = new System.Drawing.Point(791, 406);
            this.numBusuu.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBusuu.Name = "numBusuu";
            this.numBusuu.Size = new System.Drawing.Size(52, 22);
            this.numBusuu.TabIndex = 217;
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
            this.lblBusuu.Location = new System.Drawing.Point(684, 406);
            this.lblBusuu.Name = "lblBusuu";
            this.lblBusuu.Size = new System.Drawing.Size(100, 23);
            this.lblBusuu.TabIndex = 216;
            this.lblBusuu.Text = "印刷部数";
            this.lblBusuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt07SotugyoYoteiWareki
            // 
            this.txt07SotugyoYoteiWareki.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt07SotugyoYoteiWareki.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt07SotugyoYoteiWareki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt07SotugyoYoteiWareki.Location = new System.Drawing.Point(221, 341);
            this.txt07SotugyoYoteiWareki.MaxLength = 1;
            this.txt07SotugyoYoteiWareki.Name = "txt07SotugyoYoteiWareki";
            this.txt07SotugyoYoteiWareki.Size = new System.Drawing.Size(18, 23);
            this.txt07SotugyoYoteiWareki.TabIndex = 17;
            this.txt07SotugyoYoteiWareki.Text = "H";
            this.txt07SotugyoYoteiWareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt07SotugyoYoteiWareki.Validated += new System.EventHandler(this.txt07SotugyoYoteiWareki_Validated);
            // 
            // txt06HakkoWareki
            // 
            this.txt06HakkoWareki.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt06HakkoWareki.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt06HakkoWareki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt06HakkoWareki.Location = new System.Drawing.Point(221, 267);
            this.txt06HakkoWareki.MaxLength = 1;
            this.txt06HakkoWareki.Name = "txt06HakkoWareki";
            this.txt06HakkoWareki.Size = new System.Drawing.Size(18, 23);
            this.txt06HakkoWareki.TabIndex = 14;
            this.txt06HakkoWareki.Text = "H";
            this.txt06HakkoWareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt06HakkoWareki.Validated += new System.EventHandler(this.txt06HakkoWareki_Validated);
            // 
            // FormZ031SotugyoPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.numBusuu);
            this.Controls.Add(this.lblBusuu);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gb_SotugyouKubun);
            this.Controls.Add(this.txt07SotugyoYoteiWareki);
            this.Controls.Add(this.msk01SotugyoYoteiDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chk02Koucyo);
            this.Controls.Add(this.chk00HakkoNo);
            this.Controls.Add(this.chk01Hakko);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txt06HakkoWareki);
            this.Controls.Add(this.msk00HakkoDate);
            this.Controls.Add(this.lblHakkoDate);
            this.Controls.Add(this.txt08HakkoNo);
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
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormZ031SotugyoPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印刷条件入力画面（卒業証明書（個人別））";
            this.Load += new System.EventHandler(this.FormSotugyoS01Print_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZ031SotugyoPrint_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormZ031SotugyoPrint_KeyPress);
            this.gb_SotugyouKubun.ResumeLayout(false);
            this.gb_SotugyouKubun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBusuu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
