namespace PrjStudent.Print
{
    partial class FormZ071StCheck
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZ071StCheck));
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnKensaku = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbl08BirthdayName = new System.Windows.Forms.Label();
            this.lbl05GakunenName = new System.Windows.Forms.Label();
            this.lbl03GakkaName = new System.Windows.Forms.Label();
            this.txt04Birthday = new System.Windows.Forms.TextBox();
            this.lbl05Birthday = new System.Windows.Forms.Label();
            this.txt02Gakka = new System.Windows.Forms.TextBox();
            this.lbl03Gakka = new System.Windows.Forms.Label();
            this.txt01Name = new System.Windows.Forms.TextBox();
            this.lbl01Name = new System.Windows.Forms.Label();
            this.txt03Gakunen = new System.Windows.Forms.TextBox();
            this.lbl04Gakunen = new System.Windows.Forms.Label();
            this.txt00Code = new System.Windows.Forms.TextBox();
            this.lbl00Code = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEnglishName = new System.Windows.Forms.TextBox();
            this.lbl02EnglishName = new System.Windows.Forms.Label();
            this.txtcitizenship = new System.Windows.Forms.TextBox();
            this.lbl07kokuseki = new System.Windows.Forms.Label();
            this.lblTourokuSetumei = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(740, 508);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(150, 35);
            this.btnEnd.TabIndex = 4;
            this.btnEnd.Text = "戻　る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnKensaku
            // 
            this.btnKensaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKensaku.Location = new System.Drawing.Point(555, 508);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(150, 35);
            this.btnKensaku.TabIndex = 3;
            this.btnKensaku.Text = "印　刷";
            this.btnKensaku.UseVisualStyleBackColor = true;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label21.Location = new System.Drawing.Point(558, 505);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 35);
            this.label21.TabIndex = 108;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Salmon;
            this.label22.Location = new System.Drawing.Point(743, 505);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 35);
            this.label22.TabIndex = 109;
            // 
            // lbl08BirthdayName
            // 
            this.lbl08BirthdayName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl08BirthdayName.Location = new System.Drawing.Point(594, 383);
            this.lbl08BirthdayName.Name = "lbl08BirthdayName";
            this.lbl08BirthdayName.Size = new System.Drawing.Size(23, 23);
            this.lbl08BirthdayName.TabIndex = 107;
            this.lbl08BirthdayName.Text = "生";
            this.lbl08BirthdayName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl05GakunenName
            // 
            this.lbl05GakunenName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl05GakunenName.Location = new System.Drawing.Point(499, 349);
            this.lbl05GakunenName.Name = "lbl05GakunenName";
            this.lbl05GakunenName.Size = new System.Drawing.Size(23, 23);
            this.lbl05GakunenName.TabIndex = 106;
            this.lbl05GakunenName.Text = "年";
            this.lbl05GakunenName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl03GakkaName
            // 
            this.lbl03GakkaName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl03GakkaName.Location = new System.Drawing.Point(594, 315);
            this.lbl03GakkaName.Name = "lbl03GakkaName";
            this.lbl03GakkaName.Size = new System.Drawing.Size(23, 23);
            this.lbl03GakkaName.TabIndex = 105;
            this.lbl03GakkaName.Text = "科";
            this.lbl03GakkaName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt04Birthday
            // 
            this.txt04Birthday.BackColor = System.Drawing.SystemColors.Info;
            this.txt04Birthday.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt04Birthday.Location = new System.Drawing.Point(453, 383);
            this.txt04Birthday.Name = "txt04Birthday";
            this.txt04Birthday.ReadOnly = true;
            this.txt04Birthday.Size = new System.Drawing.Size(132, 22);
            this.txt04Birthday.TabIndex = 94;
            this.txt04Birthday.TabStop = false;
            // 
            // lbl05Birthday
            // 
            this.lbl05Birthday.BackColor = System.Drawing.Color.Navy;
            this.lbl05Birthday.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl05Birthday.ForeColor = System.Drawing.Color.White;
            this.lbl05Birthday.Location = new System.Drawing.Point(322, 383);
            this.lbl05Birthday.Name = "lbl05Birthday";
            this.lbl05Birthday.Size = new System.Drawing.Size(124, 23);
            this.lbl05Birthday.TabIndex = 104;
            this.lbl05Birthday.Text = "生年月日";
            this.lbl05Birthday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt02Gakka
            // 
            this.txt02Gakka.BackColor = System.Drawing.SystemColors.Info;
            this.txt02Gakka.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt02Gakka.Location = new System.Drawing.Point(453, 315);
            this.txt02Gakka.Name = "txt02Gakka";
            this.txt02Gakka.ReadOnly = true;
            this.txt02Gakka.Size = new System.Drawing.Size(132, 22);
            this.txt02Gakka.TabIndex = 91;
            this.txt02Gakka.TabStop = false;
            // 
            // lbl03Gakka
            // 
            this.lbl03Gakka.BackColor = System.Drawing.Color.Navy;
            this.lbl03Gakka.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl03Gakka.ForeColor = System.Drawing.Color.White;
            this.lbl03Gakka.Location = new System.Drawing.Point(322, 315);
            this.lbl03Gakka.Name = "lbl03Gakka";
            this.lbl03Gakka.Size = new System.Drawing.Size(124, 23);
            this.lbl03Gakka.TabIndex = 103;
            this.lbl03Gakka.Text = "学　　科";
            this.lbl03Gakka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt01Name
            // 
            this.txt01Name.BackColor = System.Drawing.SystemColors.Info;
            this.txt01Name.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt01Name.Location = new System.Drawing.Point(453, 247);
            this.txt01Name.Name = "txt01Name";
            this.txt01Name.ReadOnly = true;
            this.txt01Name.Size = new System.Drawing.Size(214, 22);
            this.txt01Name.TabIndex = 90;
            this.txt01Name.TabStop = false;
            // 
            // lbl01Name
            // 
            this.lbl01Name.BackColor = System.Drawing.Color.Navy;
            this.lbl01Name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl01Name.ForeColor = System.Drawing.Color.White;
            this.lbl01Name.Location = new System.Drawing.Point(322, 247);
            this.lbl01Name.Name = "lbl01Name";
            this.lbl01Name.Size = new System.Drawing.Size(124, 23);
            this.lbl01Name.TabIndex = 102;
            this.lbl01Name.Text = "生徒氏名";
            this.lbl01Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt03Gakunen
            // 
            this.txt03Gakunen.BackColor = System.Drawing.SystemColors.Info;
            this.txt03Gakunen.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt03Gakunen.Location = new System.Drawing.Point(453, 349);
            this.txt03Gakunen.Name = "txt03Gakunen";
            this.txt03Gakunen.ReadOnly = true;
            this.txt03Gakunen.Size = new System.Drawing.Size(40, 22);
            this.txt03Gakunen.TabIndex = 92;
            this.txt03Gakunen.TabStop = false;
            // 
            // lbl04Gakunen
            // 
            this.lbl04Gakunen.BackColor = System.Drawing.Color.Navy;
            this.lbl04Gakunen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl04Gakunen.ForeColor = System.Drawing.Color.White;
            this.lbl04Gakunen.Location = new System.Drawing.Point(322, 349);
            this.lbl04Gakunen.Name = "lbl04Gakunen";
            this.lbl04Gakunen.Size = new System.Drawing.Size(124, 23);
            this.lbl04Gakunen.TabIndex = 101;
            this.lbl04Gakunen.Text = "学年";
            this.lbl04Gakunen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt00Code
            // 
            this.txt00Code.BackColor = System.Drawing.SystemColors.Info;
            this.txt00Code.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt00Code.Location = new System.Drawing.Point(453, 213);
            this.txt00Code.Name = "txt00Code";
            this.txt00Code.ReadOnly = true;
            this.txt00Code.Size = new System.Drawing.Size(132, 22);
            this.txt00Code.TabIndex = 89;
            this.txt00Code.TabStop = false;
            // 
            // lbl00Code
            // 
            this.lbl00Code.BackColor = System.Drawing.Color.Navy;
            this.lbl00Code.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl00Code.ForeColor = System.Drawing.Color.White;
            this.lbl00Code.Location = new System.Drawing.Point(322, 213);
            this.lbl00Code.Name = "lbl00Code";
            this.lbl00Code.Size = new System.Drawing.Size(124, 23);
            this.lbl00Code.TabIndex = 100;
            this.lbl00Code.Text = "生徒コード";
            this.lbl00Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(290, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(364, 15);
            this.label4.TabIndex = 99;
            this.label4.Text = "検索した結果、下記の生徒が見つかりました。";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(379, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 35);
            this.label1.TabIndex = 93;
            this.label1.Text = "生徒情報確認画面";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(382, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 35);
            this.label2.TabIndex = 96;
            this.label2.Text = "\r\n";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(385, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 35);
            this.label3.TabIndex = 98;
            this.label3.Text = "\r\n";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(279, 190);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(437, 274);
            this.label5.TabIndex = 110;
            // 
            // txtEnglishName
            // 
            this.txtEnglishName.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEnglishName.Location = new System.Drawing.Point(453, 281);
            this.txtEnglishName.Name = "txtEnglishName";
            this.txtEnglishName.Size = new System.Drawing.Size(214, 22);
            this.txtEnglishName.TabIndex = 1;
            // 
            // lbl02EnglishName
            // 
            this.lbl02EnglishName.BackColor = System.Drawing.Color.Navy;
            this.lbl02EnglishName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl02EnglishName.ForeColor = System.Drawing.Color.White;
            this.lbl02EnglishName.Location = new System.Drawing.Point(322, 281);
            this.lbl02EnglishName.Name = "lbl02EnglishName";
            this.lbl02EnglishName.Size = new System.Drawing.Size(124, 23);
            this.lbl02EnglishName.TabIndex = 112;
            this.lbl02EnglishName.Text = "生徒氏名(英字)";
            this.lbl02EnglishName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtcitizenship
            // 
            this.txtcitizenship.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtcitizenship.Location = new System.Drawing.Point(453, 417);
            this.txtcitizenship.Name = "txtcitizenship";
            this.txtcitizenship.Size = new System.Drawing.Size(214, 22);
            this.txtcitizenship.TabIndex = 2;
            // 
            // lbl07kokuseki
            // 
            this.lbl07kokuseki.BackColor = System.Drawing.Color.Navy;
            this.lbl07kokuseki.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl07kokuseki.ForeColor = System.Drawing.Color.White;
            this.lbl07kokuseki.Location = new System.Drawing.Point(322, 417);
            this.lbl07kokuseki.Name = "lbl07kokuseki";
            this.lbl07kokuseki.Size = new System.Drawing.Size(124, 23);
            this.lbl07kokuseki.TabIndex = 114;
            this.lbl07kokuseki.Text = "国　籍（英字）";
            this.lbl07kokuseki.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTourokuSetumei
            // 
            this.lblTourokuSetumei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTourokuSetumei.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTourokuSetumei.Location = new System.Drawing.Point(155, 508);
            this.lblTourokuSetumei.Name = "lblTourokuSetumei";
            this.lblTourokuSetumei.Size = new System.Drawing.Size(367, 32);
            this.lblTourokuSetumei.TabIndex = 404;
            this.lblTourokuSetumei.Text = "※印刷ボタン押下時、選択生徒の「英字名前」で在校生データの「英字名前」を更新します。";
            // 
            // FormZ071StCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.lblTourokuSetumei);
            this.Controls.Add(this.txtcitizenship);
            this.Controls.Add(this.lbl07kokuseki);
            this.Controls.Add(this.txtEnglishName);
            this.Controls.Add(this.lbl02EnglishName);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lbl08BirthdayName);
            this.Controls.Add(this.lbl05GakunenName);
            this.Controls.Add(this.lbl03GakkaName);
            this.Controls.Add(this.txt04Birthday);
            this.Controls.Add(this.lbl05Birthday);
            this.Controls.Add(this.txt02Gakka);
            this.Controls.Add(this.lbl03Gakka);
            this.Controls.Add(this.txt01Name);
            this.Controls.Add(this.lbl01Name);
            this.Controls.Add(this.txt03Gakunen);
            this.Controls.Add(this.lbl04Gakunen);
            this.Controls.Add(this.txt00Code);
            this.Controls.Add(this.lbl00Code);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormZ071StCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生徒情報確認画面(英字)";
            this.Load += new System.EventHandler(this.FormStCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZ071StCheck_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormZ071StCheck_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnKensaku;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbl08BirthdayName;
        private System.Windows.Forms.Label lbl05GakunenName;
        private System.Windows.Forms.Label lbl03GakkaName;
        private System.Windows.Forms.TextBox txt04Birthday;
        private System.Windows.Forms.Label lbl05Birthday;
        private System.Windows.Forms.TextBox txt02Gakka;
        private System.Windows.Forms.Label lbl03Gakka;
        private System.Windows.Forms.TextBox txt01Name;
        private System.Windows.Forms.Label lbl01Name;
        private System.Windows.Forms.TextBox txt03Gakunen;
        private System.Windows.Forms.Label lbl04Gakunen;
        private System.Windows.Forms.TextBox txt00Code;
        private System.Windows.Forms.Label lbl00Code;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEnglishName;
        private System.Windows.Forms.Label lbl02EnglishName;
        private System.Windows.Forms.TextBox txtcitizenship;
        private System.Windows.Forms.Label lbl07kokuseki;
        private System.Windows.Forms.Label lblTourokuSetumei;
    }
}
