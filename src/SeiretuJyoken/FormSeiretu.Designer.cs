namespace PrjStudent.SeiretuJyoken
{
    partial class FormSeiretu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSeiretu));
            this.CmdEND = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbKoumoku1 = new System.Windows.Forms.ComboBox();
            this.cmbSort1 = new System.Windows.Forms.ComboBox();
            this.cmbKoumoku2 = new System.Windows.Forms.ComboBox();
            this.cmbSort2 = new System.Windows.Forms.ComboBox();
            this.cmbKoumoku3 = new System.Windows.Forms.ComboBox();
            this.cmbSort3 = new System.Windows.Forms.ComboBox();
            this.cmbKoumoku4 = new System.Windows.Forms.ComboBox();
            this.cmbSort4 = new System.Windows.Forms.ComboBox();
            this.cmbKoumoku5 = new System.Windows.Forms.ComboBox();
            this.cmbSort5 = new System.Windows.Forms.ComboBox();
            this.cmbKoumoku6 = new System.Windows.Forms.ComboBox();
            this.cmbSort6 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbGakka01 = new System.Windows.Forms.ComboBox();
            this.cmbGakka02 = new System.Windows.Forms.ComboBox();
            this.cmbGakka03 = new System.Windows.Forms.ComboBox();
            this.cmbGakka04 = new System.Windows.Forms.ComboBox();
            this.cmbGakka05 = new System.Windows.Forms.ComboBox();
            this.cmbGakka06 = new System.Windows.Forms.ComboBox();
            this.cmbGakka07 = new System.Windows.Forms.ComboBox();
            this.cmbGakka08 = new System.Windows.Forms.ComboBox();
            this.cmbGakka09 = new System.Windows.Forms.ComboBox();
            this.cmbGakka10 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnTouroku = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CmdEND
            // 
            this.CmdEND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CmdEND.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmdEND.Location = new System.Drawing.Point(788, 540);
            this.CmdEND.Name = "CmdEND";
            this.CmdEND.Size = new System.Drawing.Size(150, 35);
            this.CmdEND.TabIndex = 19;
            this.CmdEND.Text = "戻　る";
            this.CmdEND.UseVisualStyleBackColor = true;
            this.CmdEND.Click += new System.EventHandler(this.CmdEND_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(181, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 23);
            this.label1.TabIndex = 20;
            this.label1.Text = "生徒の並び順";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(544, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 23);
            this.label2.TabIndex = 21;
            this.label2.Text = "学科の並び順";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "①";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(178, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.TabIndex = 23;
            this.label4.Text = "②";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(178, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "③";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(178, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "④";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 240);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 16);
            this.label7.TabIndex = 26;
            this.label7.Text = "⑤";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(178, 270);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 16);
            this.label8.TabIndex = 27;
            this.label8.Text = "⑥";
            // 
            // cmbKoumoku1
            // 
            this.cmbKoumoku1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoumoku1.FormattingEnabled = true;
            this.cmbKoumoku1.Location = new System.Drawing.Point(208, 115);
            this.cmbKoumoku1.Name = "cmbKoumoku1";
            this.cmbKoumoku1.Size = new System.Drawing.Size(145, 24);
            this.cmbKoumoku1.TabIndex = 28;
            this.cmbKoumoku1.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbSort1
            // 
            this.cmbSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort1.FormattingEnabled = true;
            this.cmbSort1.Location = new System.Drawing.Point(359, 115);
            this.cmbSort1.Name = "cmbSort1";
            this.cmbSort1.Size = new System.Drawing.Size(87, 24);
            this.cmbSort1.TabIndex = 29;
            this.cmbSort1.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbKoumoku2
            // 
            this.cmbKoumoku2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoumoku2.FormattingEnabled = true;
            this.cmbKoumoku2.Location = new System.Drawing.Point(208, 145);
            this.cmbKoumoku2.Name = "cmbKoumoku2";
            this.cmbKoumoku2.Size = new System.Drawing.Size(145, 24);
            this.cmbKoumoku2.TabIndex = 30;
            this.cmbKoumoku2.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbSort2
            // 
            this.cmbSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort2.FormattingEnabled = true;
            this.cmbSort2.Location = new System.Drawing.Point(359, 145);
            this.cmbSort2.Name = "cmbSort2";
            this.cmbSort2.Size = new System.Drawing.Size(87, 24);
            this.cmbSort2.TabIndex = 31;
            this.cmbSort2.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbKoumoku3
            // 
            this.cmbKoumoku3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoumoku3.FormattingEnabled = true;
            this.cmbKoumoku3.Location = new System.Drawing.Point(208, 175);
            this.cmbKoumoku3.Name = "cmbKoumoku3";
            this.cmbKoumoku3.Size = new System.Drawing.Size(145, 24);
            this.cmbKoumoku3.TabIndex = 32;
            this.cmbKoumoku3.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbSort3
            // 
            this.cmbSort3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort3.FormattingEnabled = true;
            this.cmbSort3.Location = new System.Drawing.Point(359, 175);
            this.cmbSort3.Name = "cmbSort3";
            this.cmbSort3.Size = new System.Drawing.Size(87, 24);
            this.cmbSort3.TabIndex = 33;
            this.cmbSort3.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbKoumoku4
            // 
            this.cmbKoumoku4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoumoku4.FormattingEnabled = true;
            this.cmbKoumoku4.Location = new System.Drawing.Point(208, 205);
            this.cmbKoumoku4.Name = "cmbKoumoku4";
            this.cmbKoumoku4.Size = new System.Drawing.Size(145, 24);
            this.cmbKoumoku4.TabIndex = 34;
            this.cmbKoumoku4.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbSort4
            // 
            this.cmbSort4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort4.FormattingEnabled = true;
            this.cmbSort4.Location = new System.Drawing.Point(359, 205);
            this.cmbSort4.Name = "cmbSort4";
            this.cmbSort4.Size = new System.Drawing.Size(87, 24);
            this.cmbSort4.TabIndex = 35;
            this.cmbSort4.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbKoumoku5
            // 
            this.cmbKoumoku5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoumoku5.FormattingEnabled = true;
            this.cmbKoumoku5.Location = new System.Drawing.Point(208, 235);
            this.cmbKoumoku5.Name = "cmbKoumoku5";
            this.cmbKoumoku5.Size = new System.Drawing.Size(145, 24);
            this.cmbKoumoku5.TabIndex = 36;
            this.cmbKoumoku5.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbSort5
            // 
            this.cmbSort5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort5.FormattingEnabled = true;
            this.cmbSort5.Location = new System.Drawing.Point(359, 235);
            this.cmbSort5.Name = "cmbSort5";
            this.cmbSort5.Size = new System.Drawing.Size(87, 24);
            this.cmbSort5.TabIndex = 37;
            this.cmbSort5.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbKoumoku6
            // 
            this.cmbKoumoku6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoumoku6.FormattingEnabled = true;
            this.cmbKoumoku6.Location = new System.Drawing.Point(208, 265);
            this.cmbKoumoku6.Name = "cmbKoumoku6";
            this.cmbKoumoku6.Size = new System.Drawing.Size(145, 24);
            this.cmbKoumoku6.TabIndex = 38;
            this.cmbKoumoku6.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbSort6
            // 
            this.cmbSort6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort6.FormattingEnabled = true;
            this.cmbSort6.Location = new System.Drawing.Point(359, 265);
            this.cmbSort6.Name = "cmbSort6";
            this.cmbSort6.Size = new System.Drawing.Size(87, 24);
            this.cmbSort6.TabIndex = 39;
            this.cmbSort6.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(541, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 16);
            this.label9.TabIndex = 40;
            this.label9.Text = "①";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(541, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 16);
            this.label10.TabIndex = 41;
            this.label10.Text = "②";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(541, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 16);
            this.label11.TabIndex = 42;
            this.label11.Text = "③";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(541, 210);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 16);
            this.label12.TabIndex = 43;
            this.label12.Text = "④";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(541, 240);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 16);
            this.label13.TabIndex = 44;
            this.label13.Text = "⑤";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(541, 270);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 16);
            this.label14.TabIndex = 45;
            this.label14.Text = "⑥";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(541, 300);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 16);
            this.label15.TabIndex = 46;
            this.label15.Text = "⑦";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(541, 330);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 16);
            this.label16.TabIndex = 47;
            this.label16.Text = "⑧";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(541, 360);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 16);
            this.label17.TabIndex = 48;
            this.label17.Text = "⑨";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(541, 390);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 16);
            this.label18.TabIndex = 49;
            this.label18.Text = "⑩";
            // 
            // cmbGakka01
            // 
            this.cmbGakka01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka01.FormattingEnabled = true;
            this.cmbGakka01.Location = new System.Drawing.Point(571, 115);
            this.cmbGakka01.Name = "cmbGakka01";
            this.cmbGakka01.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka01.TabIndex = 50;
            this.cmbGakka01.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka02
            // 
            this.cmbGakka02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka02.FormattingEnabled = true;
            this.cmbGakka02.Location = new System.Drawing.Point(571, 145);
            this.cmbGakka02.Name = "cmbGakka02";
            this.cmbGakka02.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka02.TabIndex = 51;
            this.cmbGakka02.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka03
            // 
            this.cmbGakka03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka03.FormattingEnabled = true;
            this.cmbGakka03.Location = new System.Drawing.Point(571, 175);
            this.cmbGakka03.Name = "cmbGakka03";
            this.cmbGakka03.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka03.TabIndex = 52;
            this.cmbGakka03.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka04
            // 
            this.cmbGakka04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka04.FormattingEnabled = true;
            this.cmbGakka04.Location = new System.Drawing.Point(571, 205);
            this.cmbGakka04.Name = "cmbGakka04";
            this.cmbGakka04.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka04.TabIndex = 53;
            this.cmbGakka04.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka05
            // 
            this.cmbGakka05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka05.FormattingEnabled = true;
            this.cmbGakka05.Location = new System.Drawing.Point(571, 235);
            this.cmbGakka05.Name = "cmbGakka05";
            this.cmbGakka05.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka05.TabIndex = 54;
            this.cmbGakka05.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka06
            // 
            this.cmbGakka06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka06.FormattingEnabled = true;
            this.cmbGakka06.Location = new System.Drawing.Point(571, 265);
            this.cmbGakka06.Name = "cmbGakka06";
            this.cmbGakka06.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka06.TabIndex = 55;
            this.cmbGakka06.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka07
            // 
            this.cmbGakka07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka07.FormattingEnabled = true;
            this.cmbGakka07.Location = new System.Drawing.Point(571, 295);
            this.cmbGakka07.Name = "cmbGakka07";
            this.cmbGakka07.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka07.TabIndex = 56;
            this.cmbGakka07.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka08
            // 
            this.cmbGakka08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka08.FormattingEnabled = true;
            this.cmbGakka08.Location = new System.Drawing.Point(571, 325);
            this.cmbGakka08.Name = "cmbGakka08";
            this.cmbGakka08.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka08.TabIndex = 57;
            this.cmbGakka08.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka09
            // 
            this.cmbGakka09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka09.FormattingEnabled = true;
            this.cmbGakka09.Location = new System.Drawing.Point(571, 355);
            this.cmbGakka09.Name = "cmbGakka09";
            this.cmbGakka09.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka09.TabIndex = 58;
            this.cmbGakka09.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbGakka10
            // 
            this.cmbGakka10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakka10.FormattingEnabled = true;
            this.cmbGakka10.Location = new System.Drawing.Point(571, 385);
            this.cmbGakka10.Name = "cmbGakka10";
            this.cmbGakka10.Size = new System.Drawing.Size(145, 24);
            this.cmbGakka10.TabIndex = 59;
            this.cmbGakka10.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LimeGreen;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(180, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(136, 28);
            this.label19.TabIndex = 83;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.LimeGreen;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new System.Drawing.Point(543, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(136, 28);
            this.label20.TabIndex = 84;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Salmon;
            this.label22.Location = new System.Drawing.Point(791, 537);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 35);
            this.label22.TabIndex = 85;
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Location = new System.Drawing.Point(145, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(354, 387);
            this.label21.TabIndex = 86;
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label23.Location = new System.Drawing.Point(501, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(354, 387);
            this.label23.TabIndex = 87;
            // 
            // btnTouroku
            // 
            this.btnTouroku.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTouroku.Location = new System.Drawing.Point(604, 540);
            this.btnTouroku.Name = "btnTouroku";
            this.btnTouroku.Size = new System.Drawing.Size(150, 35);
            this.btnTouroku.TabIndex = 88;
            this.btnTouroku.Text = "登　録";
            this.btnTouroku.UseVisualStyleBackColor = true;
            this.btnTouroku.Click += new System.EventHandler(this.btnTouroku_Click);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label24.Location = new System.Drawing.Point(607, 537);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 35);
            this.label24.TabIndex = 89;
            // 
            // FormSeiretu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.btnTouroku);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cmbGakka10);
            this.Controls.Add(this.cmbGakka09);
            this.Controls.Add(this.cmbGakka08);
            this.Controls.Add(this.cmbGakka07);
            this.Controls.Add(this.cmbGakka06);
            this.Controls.Add(this.cmbGakka05);
            this.Controls.Add(this.cmbGakka04);
            this.Controls.Add(this.cmbGakka03);
            this.Controls.Add(this.cmbGakka02);
            this.Controls.Add(this.cmbGakka01);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbSort6);
            this.Controls.Add(this.cmbKoumoku6);
            this.Controls.Add(this.cmbSort5);
            this.Controls.Add(this.cmbKoumoku5);
            this.Controls.Add(this.cmbSort4);
            this.Controls.Add(this.cmbKoumoku4);
            this.Controls.Add(this.cmbSort3);
            this.Controls.Add(this.cmbKoumoku3);
            this.Controls.Add(this.cmbSort2);
            this.Controls.Add(this.cmbKoumoku2);
            this.Controls.Add(this.cmbSort1);
            this.Controls.Add(this.cmbKoumoku1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CmdEND);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label23);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSeiretu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "整列条件　登録";
            this.Load += new System.EventHandler(this.FormSeiretu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CmdEND;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbKoumoku1;
        private System.Windows.Forms.ComboBox cmbSort1;
        private System.Windows.Forms.ComboBox cmbKoumoku2;
        private System.Windows.Forms.ComboBox cmbSort2;
        private System.Windows.Forms.ComboBox cmbKoumoku3;
        private System.Windows.Forms.ComboBox cmbSort3;
        private System.Windows.Forms.ComboBox cmbKoumoku4;
        private System.Windows.Forms.ComboBox cmbSort4;
        private System.Windows.Forms.ComboBox cmbKoumoku5;
        private System.Windows.Forms.ComboBox cmbSort5;
        private System.Windows.Forms.ComboBox cmbKoumoku6;
        private System.Windows.Forms.ComboBox cmbSort6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbGakka01;
        private System.Windows.Forms.ComboBox cmbGakka02;
        private System.Windows.Forms.ComboBox cmbGakka03;
        private System.Windows.Forms.ComboBox cmbGakka04;
        private System.Windows.Forms.ComboBox cmbGakka05;
        private System.Windows.Forms.ComboBox cmbGakka06;
        private System.Windows.Forms.ComboBox cmbGakka07;
        private System.Windows.Forms.ComboBox cmbGakka08;
        private System.Windows.Forms.ComboBox cmbGakka09;
        private System.Windows.Forms.ComboBox cmbGakka10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnTouroku;
        private System.Windows.Forms.Label label24;
    }
}
