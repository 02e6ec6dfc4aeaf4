namespace PrjStudent.Print
{
    partial class FormZ000StCheck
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZ000StCheck));
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnKensaku = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbl08BirthdayName = new System.Windows.Forms.Label();
            this.lbl05GakunenName = new System.Windows.Forms.Label();
            this.lbl03GakkaName = new System.Windows.Forms.Label();
            this.txt04Birthday = new System.Windows.Forms.TextBox();
            this.lbl06Birthday = new System.Windows.Forms.Label();
            this.txt02Gakka = new System.Windows.Forms.TextBox();
            this.lbl02Gakka = new System.Windows.Forms.Label();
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
            this.SuspendLayout();
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(740, 508);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(150, 35);
            this.btnEnd.TabIndex = 1;
            this.btnEnd.Text = "戻\u3000る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnKensaku
            // 
            this.btnKensaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKensaku.Location = new System.Drawing.Point(555, 508);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(150, 35);
            this.btnKensaku.TabIndex = 0;
            this.btnKensaku.Text = "印\u3000刷";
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
            this.lbl08BirthdayName.Location = new System.Drawing.Point(581, 391);
            this.lbl08BirthdayName.Name = "lbl08BirthdayName";
            this.lbl08BirthdayName.Size = new System.Drawing.Size(23, 23);
            this.lbl08BirthdayName.TabIndex = 105;
            this.lbl08BirthdayName.Text = "生";
            this.lbl08BirthdayName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl05GakunenName
            // 
            this.lbl05GakunenName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl05GakunenName.Location = new System.Drawing.Point(486, 351);
            this.lbl05GakunenName.Name = "lbl05GakunenName";
            this.lbl05GakunenName.Size = new System.Drawing.Size(23, 23);
            this.lbl05GakunenName.TabIndex = 104;
            this.lbl05GakunenName.Text = "年";
            this.lbl05GakunenName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl03GakkaName
            // 
            this.lbl03GakkaName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl03GakkaName.Location = new System.Drawing.Point(581, 309);
            this.lbl03GakkaName.Name = "lbl03GakkaName";
            this.lbl03GakkaName.Size = new System.Drawing.Size(23, 23);
            this.lbl03GakkaName.TabIndex = 103;
            this.lbl03GakkaName.Text = "科";
            this.lbl03GakkaName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt04Birthday
            // 
            this.txt04Birthday.BackColor = System.Drawing.SystemColors.Info;
            this.txt04Birthday.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt04Birthday.Location = new System.Drawing.Point(440, 392);
            this.txt04Birthday.Name = "txt04Birthday";
            this.txt04Birthday.Size = new System.Drawing.Size(132, 22);
            this.txt04Birthday.ReadOnly = true;
            this.txt04Birthday.TabIndex = 84;
            this.txt04Birthday.TabStop = false;
            // 
            // lbl06Birthday
            // 
            this.lbl06Birthday.BackColor = System.Drawing.Color.Navy;
            this.lbl06Birthday.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl06Birthday.ForeColor = System.Drawing.Color.White;
            this.lbl06Birthday.Location = new System.Drawing.Point(333, 392);
            this.lbl06Birthday.Name = "lbl06Birthday";
            this.lbl06Birthday.Size = new System.Drawing.Size(100, 23);
            this.lbl06Birthday.TabIndex = 101;
            this.lbl06Birthday.Text = "生年月日";
            this.lbl06Birthday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt02Gakka
            // 
            this.txt02Gakka.BackColor = System.Drawing.SystemColors.Info;
            this.txt02Gakka.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt02Gakka.Location = new System.Drawing.Point(440, 309);
            this.txt02Gakka.Name = "txt02Gakka";
            this.txt02Gakka.Size = new System.Drawing.Size(132, 22);
            this.txt02Gakka.ReadOnly = true;
            this.txt02Gakka.TabIndex = 82;
            this.txt02Gakka.TabStop = false;
            // 
            // lbl02Gakka
            // 
            this.lbl02Gakka.BackColor = System.Drawing.Color.Navy;
            this.lbl02Gakka.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl02Gakka.ForeColor = System.Drawing.Color.White;
            this.lbl02Gakka.Location = new System.Drawing.Point(333, 309);
            this.lbl02Gakka.Name = "lbl02Gakka";
            this.lbl02Gakka.Size = new System.Drawing.Size(100, 23);
            this.lbl02Gakka.TabIndex = 99;
            this.lbl02Gakka.Text = "学\u3000\u3000科";
            this.lbl02Gakka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt01Name
            // 
            this.txt01Name.BackColor = System.Drawing.SystemColors.Info;
            this.txt01Name.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt01Name.Location = new System.Drawing.Point(440, 267);
            this.txt01Name.Name = "txt01Name";
            this.txt01Name.Size = new System.Drawing.Size(214, 22);
            this.txt01Name.ReadOnly = true;
            this.txt01Name.TabIndex = 81;
            this.txt01Name.TabStop = false;
            // 
            // lbl01Name
            // 
            this.lbl01Name.BackColor = System.Drawing.Color.Navy;
            this.lbl01Name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl01Name.ForeColor = System.Drawing.Color.White;
            this.lbl01Name.Location = new System.Drawing.Point(333, 267);
            this.lbl01Name.Name = "lbl01Name";
            this.lbl01Name.Size = new System.Drawing.Size(100, 23);
            this.lbl01Name.TabIndex = 97;
            this.lbl01Name.Text = "生徒氏名";
            this.lbl01Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt03Gakunen
            // 
            this.txt03Gakunen.BackColor = System.Drawing.SystemColors.Info;
            this.txt03Gakunen.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt03Gakunen.Location = new System.Drawing.Point(440, 351);
            this.txt03Gakunen.Name = "txt03Gakunen";
            this.txt03Gakunen.Size = new System.Drawing.Size(40, 22);
            this.txt03Gakunen.ReadOnly = true;
            this.txt03Gakunen.TabIndex = 83;
            this.txt03Gakunen.TabStop = false;
            // 
            // lbl04Gakunen
            // 
            this.lbl04Gakunen.BackColor = System.Drawing.Color.Navy;
            this.lbl04Gakunen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl04Gakunen.ForeColor = System.Drawing.Color.White;
            this.lbl04Gakunen.Location = new System.Drawing.Point(333, 351);
            this.lbl04Gakunen.Name = "lbl04Gakunen";
            this.lbl04Gakunen.Size = new System.Drawing.Size(100, 23);
            this.lbl04Gakunen.TabIndex = 95;
            this.lbl04Gakunen.Text = "学年";
            this.lbl04Gakunen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt00Code
            // 
            this.txt00Code.BackColor = System.Drawing.SystemColors.Info;
            this.txt00Code.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt00Code.Location = new System.Drawing.Point(440, 221);
            this.txt00Code.Name = "txt00Code";
            this.txt00Code.Size = new System.Drawing.Size(132, 22);
            this.txt00Code.ReadOnly = true;
            this.txt00Code.TabIndex = 80;
            this.txt00Code.TabStop = false;
            // 
            // lbl00Code
            // 
            this.lbl00Code.BackColor = System.Drawing.Color.Navy;
            this.lbl00Code.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl00Code.ForeColor = System.Drawing.Color.White;
            this.lbl00Code.Location = new System.Drawing.Point(333, 221);
            this.lbl00Code.Name = "lbl00Code";
            this.lbl00Code.Size = new System.Drawing.Size(100, 23);
            this.lbl00Code.TabIndex = 93;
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
            this.label4.TabIndex = 92;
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
            this.label1.TabIndex = 89;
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
            this.label2.TabIndex = 90;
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
            this.label3.TabIndex = 91;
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
            // FormZ000StCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lbl08BirthdayName);
            this.Controls.Add(this.lbl05GakunenName);
            this.Controls.Add(this.lbl03GakkaName);
            this.Controls.Add(this.txt04Birthday);
            this.Controls.Add(this.lbl06Birthday);
            this.Controls.Add(this.txt02Gakka);
            this.Controls.Add(this.lbl02Gakka);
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
            this.KeyPreview = true;
            this.Name = "FormZ000StCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生徒情報確認画面";
            this.Load += new System.EventHandler(this.FormStCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZ000StCheck_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnKensaku;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbl08BirthdayName;
        private System.Windows.Forms.Label lbl05GakunenName;
        private System.Windows.Forms.Label lbl03GakkaName;
        private System.Windows.Forms.TextBox txt04Birthday;
        private System.Windows.Forms.Label lbl06Birthday;
        private System.Windows.Forms.TextBox txt02Gakka;
        private System.Windows.Forms.Label lbl02Gakka;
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
    }
}
