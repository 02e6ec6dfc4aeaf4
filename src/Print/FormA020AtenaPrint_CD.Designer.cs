namespace PrjStudent.Print
{
    partial class FormA020AtenaPrint_CD
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormA020AtenaPrint_CD));
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.dataGridViewEx1 = new PrjStudent.Ctl.DataGridViewEx();
            this.colckk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colGakka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyssekiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeitoCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPostNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParentAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(380, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 35);
            this.label1.TabIndex = 1;
            this.label1.Text = "宛名ラベル印刷";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.Location = new System.Drawing.Point(590, 560);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(150, 35);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "印　刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(786, 560);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(150, 35);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "戻　る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colckk,
            this.colGakka,
            this.colGakunen,
            this.colClass,
            this.colSyssekiNo,
            this.colSeitoCode,
            this.colName,
            this.colPostNo,
            this.colParentAddress,
            this.colParentName});
            this.dataGridViewEx1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridViewEx1.Location = new System.Drawing.Point(55, 80);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.RowTemplate.Height = 21;
            this.dataGridViewEx1.Size = new System.Drawing.Size(881, 462);
            this.dataGridViewEx1.TabIndex = 0;
            // 
            // colckk
            // 
            this.colckk.DataPropertyName = "ckk";
            this.colckk.HeaderText = "選択";
            this.colckk.Name = "colckk";
            this.colckk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colckk.Width = 40;
            // 
            // colGakka
            // 
            this.colGakka.DataPropertyName = "Gakka";
            this.colGakka.HeaderText = "学科";
            this.colGakka.Name = "colGakka";
            this.colGakka.ReadOnly = true;
            this.colGakka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGakka.Width = 80;
            // 
            // colGakunen
            // 
            this.colGakunen.DataPropertyName = "Gakunen";
            this.colGakunen.HeaderText = "学年";
            this.colGakunen.Name = "colGakunen";
            this.colGakunen.ReadOnly = true;
            this.colGakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGakunen.Width = 50;
            // 
            // colClass
            // 
            this.colClass.DataPropertyName = "Class";
            this.colClass.HeaderText = "クラス";
            this.colClass.Name = "colClass";
            this.colClass.ReadOnly = true;
            this.colClass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colClass.Width = 50;
            // 
            // colSyssekiNo
            // 
            this.colSyssekiNo.DataPropertyName = "SyssekiNo";
            this.colSyssekiNo.HeaderText = "出席番号";
            this.colSyssekiNo.Name = "colSyssekiNo";
            this.colSyssekiNo.ReadOnly = true;
            this.colSyssekiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyssekiNo.Width = 70;
            // 
            // colSeitoCode
            // 
            this.colSeitoCode.DataPropertyName = "SeitoCode";
            this.colSeitoCode.HeaderText = "生徒コード";
            this.colSeitoCode.Name = "colSeitoCode";
            this.colSeitoCode.ReadOnly = true;
            this.colSeitoCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSeitoCode.Width = 90;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "氏名";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 120;
            // 
            // colPostNo
            // 
            this.colPostNo.DataPropertyName = "PostNo";
            this.colPostNo.HeaderText = "郵便番号";
            this.colPostNo.Name = "colPostNo";
            this.colPostNo.ReadOnly = true;
            this.colPostNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPostNo.Width = 80;
            // 
            // colParentAddress
            // 
            this.colParentAddress.DataPropertyName = "ParentAddress";
            this.colParentAddress.HeaderText = "住所";
            this.colParentAddress.Name = "colParentAddress";
            this.colParentAddress.ReadOnly = true;
            this.colParentAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParentAddress.Width = 220;
            // 
            // colParentName
            // 
            this.colParentName.DataPropertyName = "ParentName";
            this.colParentName.HeaderText = "保護者名";
            this.colParentName.Name = "colParentName";
            this.colParentName.ReadOnly = true;
            this.colParentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParentName.Width = 120;
            // 
            // FormA020AtenaPrint_CD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnEnd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormA020AtenaPrint_CD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宛名ラベル印刷";
            this.Load += new System.EventHandler(this.FormA020AtenaPrint_CD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnEnd;
        private PrjStudent.Ctl.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colckk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGakka;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyssekiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeitoCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPostNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParentAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParentName;
    }
}
