using PrjStudent.Lib;

namespace PrjStudent
{
    partial class FormRecGakka
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecGakka));
            this.BtnJikko = new System.Windows.Forms.Button();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb00Gakka = new System.Windows.Forms.ComboBox();
            this.lbl00Gakka = new System.Windows.Forms.Label();
            this.GrpBox1 = new System.Windows.Forms.GroupBox();
            this.Rbt03Syubetu = new System.Windows.Forms.RadioButton();
            this.Rbt02Syubetu = new System.Windows.Forms.RadioButton();
            this.Rbt01Syubetu = new System.Windows.Forms.RadioButton();
            this.lblComment0 = new System.Windows.Forms.Label();
            this.lbl00GakkaMsg = new System.Windows.Forms.Label();
            this.GrpBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnJikko
            // 
            this.BtnJikko.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnJikko.Location = new System.Drawing.Point(161, 497);
            this.BtnJikko.Name = "BtnJikko";
            this.BtnJikko.Size = new System.Drawing.Size(210, 35);
            this.BtnJikko.TabIndex = 0;
            this.BtnJikko.Text = "実　行";
            this.BtnJikko.UseVisualStyleBackColor = true;
            this.BtnJikko.Click += new System.EventHandler(this.BtnJikko_Click);
            // 
            // BtnEnd
            // 
            this.BtnEnd.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnEnd.Location = new System.Drawing.Point(430, 497);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new System.Drawing.Size(210, 35);
            this.BtnEnd.TabIndex = 1;
            this.BtnEnd.Text = "終　了";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Salmon;
            this.label17.Location = new System.Drawing.Point(434, 493);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(210, 35);
            this.label17.TabIndex = 84;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label22.Location = new System.Drawing.Point(165, 493);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(210, 35);
            this.label22.TabIndex = 105;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(59, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(682, 517);
            this.label1.TabIndex = 106;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(251, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(298, 39);
            this.label2.TabIndex = 114;
            this.label2.Text = "卒業生過年度データ英字学科リカバリ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.White;
            this.label29.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(253, 80);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(298, 39);
            this.label29.TabIndex = 115;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.RoyalBlue;
            this.label35.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(256, 77);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(298, 39);
            this.label35.TabIndex = 116;
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(129, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(543, 126);
            this.label3.TabIndex = 117;
            this.label3.Text = "卒業生データの英字学科名を設定します\r\n卒業生データの学科名と学科マスタの学科名を比較し、一致した場合に更新します。\r\n\r\n過去にあった学科で現在存在しない学科を更新したい場合は、学科マスタに過去に\r\n存在していた学科名及び英字学科を仮登録して更新処理を実行してください。\r\n\r\nな" +
    "お、仮登録した学科については、更新後手作業で削除処理をお願いします。";
            // 
            // cmb00Gakka
            // 
            this.cmb00Gakka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb00Gakka.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb00Gakka.FormattingEnabled = true;
            this.cmb00Gakka.ItemHeight = 15;
            this.cmb00Gakka.Location = new System.Drawing.Point(304, 32);
            this.cmb00Gakka.Name = "cmb00Gakka";
            this.cmb00Gakka.Size = new System.Drawing.Size(188, 23);
            this.cmb00Gakka.TabIndex = 118;
            // 
            // lbl00Gakka
            // 
            this.lbl00Gakka.BackColor = System.Drawing.Color.Navy;
            this.lbl00Gakka.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl00Gakka.ForeColor = System.Drawing.Color.White;
            this.lbl00Gakka.Location = new System.Drawing.Point(198, 32);
            this.lbl00Gakka.Name = "lbl00Gakka";
            this.lbl00Gakka.Size = new System.Drawing.Size(100, 23);
            this.lbl00Gakka.TabIndex = 119;
            this.lbl00Gakka.Text = "学　科";
            this.lbl00Gakka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrpBox1
            // 
            this.GrpBox1.BackColor = System.Drawing.Color.LemonChiffon;
            this.GrpBox1.Controls.Add(this.lbl00GakkaMsg);
            this.GrpBox1.Controls.Add(this.Rbt03Syubetu);
            this.GrpBox1.Controls.Add(this.cmb00Gakka);
            this.GrpBox1.Controls.Add(this.lbl00Gakka);
            this.GrpBox1.Controls.Add(this.Rbt02Syubetu);
            this.GrpBox1.Controls.Add(this.Rbt01Syubetu);
            this.GrpBox1.Controls.Add(this.lblComment0);
            this.GrpBox1.Location = new System.Drawing.Point(132, 283);
            this.GrpBox1.Name = "GrpBox1";
            this.GrpBox1.Size = new System.Drawing.Size(540, 155);
            this.GrpBox1.TabIndex = 120;
            this.GrpBox1.TabStop = false;
            // 
            // Rbt03Syubetu
            // 
            this.Rbt03Syubetu.AutoSize = true;
            this.Rbt03Syubetu.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Rbt03Syubetu.Location = new System.Drawing.Point(44, 111);
            this.Rbt03Syubetu.Name = "Rbt03Syubetu";
            this.Rbt03Syubetu.Size = new System.Drawing.Size(89, 19);
            this.Rbt03Syubetu.TabIndex = 121;
            this.Rbt03Syubetu.TabStop = true;
            this.Rbt03Syubetu.Text = "全件更新";
            this.Rbt03Syubetu.UseVisualStyleBackColor = true;
            // 
            // Rbt02Syubetu
            // 
            this.Rbt02Syubetu.AutoSize = true;
            this.Rbt02Syubetu.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Rbt02Syubetu.Location = new System.Drawing.Point(44, 73);
            this.Rbt02Syubetu.Name = "Rbt02Syubetu";
            this.Rbt02Syubetu.Size = new System.Drawing.Size(225, 19);
            this.Rbt02Syubetu.TabIndex = 2;
            this.Rbt02Syubetu.TabStop = true;
            this.Rbt02Syubetu.Text = "英字学科名 未登録のみ更新";
            this.Rbt02Syubetu.UseVisualStyleBackColor = true;
            // 
            // Rbt01Syubetu
            // 
            this.Rbt01Syubetu.AutoSize = true;
            this.Rbt01Syubetu.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Rbt01Syubetu.Location = new System.Drawing.Point(44, 33);
            this.Rbt01Syubetu.Name = "Rbt01Syubetu";
            this.Rbt01Syubetu.Size = new System.Drawing.Size(153, 19);
            this.Rbt01Syubetu.TabIndex = 1;
            this.Rbt01Syubetu.TabStop = true;
            this.Rbt01Syubetu.Text = "指定学科のみ更新";
            this.Rbt01Syubetu.UseVisualStyleBackColor = true;
            this.Rbt01Syubetu.CheckedChanged += new System.EventHandler(this.Rbt01Syubetu_CheckedChanged);
            // 
            // lblComment0
            // 
            this.lblComment0.AutoSize = true;
            this.lblComment0.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment0.Location = new System.Drawing.Point(41, 0);
            this.lblComment0.Name = "lblComment0";
            this.lblComment0.Size = new System.Drawing.Size(76, 16);
            this.lblComment0.TabIndex = 1;
            this.lblComment0.Text = "更新種別";
            // 
            // lbl00GakkaMsg
            // 
            this.lbl00GakkaMsg.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl00GakkaMsg.ForeColor = System.Drawing.Color.Red;
            this.lbl00GakkaMsg.Location = new System.Drawing.Point(301, 58);
            this.lbl00GakkaMsg.Name = "lbl00GakkaMsg";
            this.lbl00GakkaMsg.Size = new System.Drawing.Size(229, 16);
            this.lbl00GakkaMsg.TabIndex = 121;
            this.lbl00GakkaMsg.Text = "(学科マスタの学科を指定します。)";
            // 
            // FormRecGakka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 593);
            this.Controls.Add(this.GrpBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.BtnEnd);
            this.Controls.Add(this.BtnJikko);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRecGakka";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "過年度卒業生データ英字学科リカバリ";
            this.Load += new System.EventHandler(this.FormRecGakka_Load);
            this.GrpBox1.ResumeLayout(false);
            this.GrpBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Button BtnJikko;
        private System.Windows.Forms.Button BtnEnd;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb00Gakka;
        private System.Windows.Forms.Label lbl00Gakka;
        private System.Windows.Forms.GroupBox GrpBox1;
        private System.Windows.Forms.RadioButton Rbt03Syubetu;
        private System.Windows.Forms.RadioButton Rbt02Syubetu;
        private System.Windows.Forms.RadioButton Rbt01Syubetu;
        private System.Windows.Forms.Label lblComment0;
        private System.Windows.Forms.Label lbl00GakkaMsg;
    }
}
