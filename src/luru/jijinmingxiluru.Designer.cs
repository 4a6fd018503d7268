namespace 沉淀基金清理系统.luru
{
    partial class jijinmingxiluru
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.title = new System.Windows.Forms.Label();
            this.dagrid = new System.Windows.Forms.DataGridView();
            this.基金沉淀部门 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.险种 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.沉淀及结存基金总额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.上缴金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.清退金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.支出金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.核对清楚金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.其他 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.com_comm = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_tianbiaoren = new System.Windows.Forms.TextBox();
            this.txt_shenheren = new System.Windows.Forms.TextBox();
            this.txt_fuzeren = new System.Windows.Forms.TextBox();
            this.Pick_Time = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title.Location = new System.Drawing.Point(279, 60);
            this.title.Name = "title";
            this.title.Text = "社会保险沉淀及结存基金清理情况明细表";
            // 
            // dagrid
            // 
            this.dagrid.AllowUserToResizeRows = false;
            this.dagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.基金沉淀部门,
            this.险种,
            this.沉淀及结存基金总额,
            this.上缴金额,
            this.清退金额,
            this.支出金额,
            this.核对清楚金额,
            this.其他});
            this.dagrid.Location = new System.Drawing.Point(0, 143);
            this.dagrid.Name = "dagrid";
            this.dagrid.Size = new System.Drawing.Size(1028, 420);
            this.dagrid.TabIndex = 3;
            // 
            // 基金沉淀部门
            // 
            this.基金沉淀部门.HeaderText = "基金沉淀部门";
            this.基金沉淀部门.Items.AddRange(new object[] {
            "社保中心",
            "职介中心",
            "人才中心",
            "社保所",
            "市属、原行业代办机构"});
            this.基金沉淀部门.Name = "基金沉淀部门";
            this.基金沉淀部门.Width = 150;
            // 
            // 险种
            // 
            this.险种.HeaderText = "险种";
            this.险种.Items.AddRange(new object[] {
            "养老",
            "失业",
            "工伤",
            "生育",
            "医疗",
            "账外沉淀",
            "其他"});
            this.险种.Name = "险种";
            // 
            // 沉淀及结存基金总额
            // 
            this.沉淀及结存基金总额.HeaderText = "沉淀及结存基金总额";
            this.沉淀及结存基金总额.Name = "沉淀及结存基金总额";
            this.沉淀及结存基金总额.Width = 120;
            // 
            // 上缴金额
            // 
            this.上缴金额.HeaderText = "上缴金额";
            this.上缴金额.Name = "上缴金额";
            this.上缴金额.Width = 120;
            // 
            // 清退金额
            // 
            this.清退金额.HeaderText = "清退金额";
            this.清退金额.Name = "清退金额";
            this.清退金额.Width = 120;
            // 
            // 支出金额
            // 
            this.支出金额.HeaderText = "支出金额";
            this.支出金额.Name = "支出金额";
            this.支出金额.Width = 120;
            // 
            // 核对清楚金额
            // 
            this.核对清楚金额.HeaderText = "核对清楚金额";
            this.核对清楚金额.Name = "核对清楚金额";
            this.核对清楚金额.Width = 120;
            // 
            // 其他
            // 
            this.其他.HeaderText = "其他";
            this.其他.Name = "其他";
            this.其他.Width = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 125);
            this.label1.Name = "label1";
            this.label1.Text = "区县：";
            // 
            // com_comm
            // 
            this.com_comm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_comm.Location = new System.Drawing.Point(240, 118);
            this.com_comm.Name = "com_comm";
            this.com_comm.Size = new System.Drawing.Size(202, 20);
            this.com_comm.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(850, 125);
            this.label2.Name = "label2";
            this.label2.Text = "金额单位：元（保留两位数字）";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(820, 610);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 9;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 578);
            this.label3.Name = "label3";
            this.label3.Text = "填表人：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(186, 578);
            this.label4.Name = "label4";
            this.label4.Text = "审核人：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(347, 578);
            this.label5.Name = "label5";
            this.label5.Text = "负责人：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(587, 578);
            this.label6.Name = "label6";
            this.label6.Text = "报表日期：";
            // 
            // txt_tianbiaoren
            // 
            this.txt_tianbiaoren.Location = new System.Drawing.Point(80, 573);
            this.txt_tianbiaoren.Name = "txt_tianbiaoren";
            this.txt_tianbiaoren.Size = new System.Drawing.Size(100, 21);
            this.txt_tianbiaoren.TabIndex = 4;
            // 
            // txt_shenheren
            // 
            this.txt_shenheren.Location = new System.Drawing.Point(240, 573);
            this.txt_shenheren.Name = "txt_shenheren";
            this.txt_shenheren.Size = new System.Drawing.Size(100, 21);
            this.txt_shenheren.TabIndex = 5;
            // 
            // txt_fuzeren
            // 
            this.txt_fuzeren.Location = new System.Drawing.Point(400, 573);
            this.txt_fuzeren.Name = "txt_fuzeren";
            this.txt_fuzeren.Size = new System.Drawing.Size(100, 21);
            this.txt_fuzeren.TabIndex = 6;
            // 
            // Pick_Time
            // 
            this.Pick_Time.Location = new System.Drawing.Point(652, 573);
            this.Pick_Time.Name = "Pick_Time";
            this.Pick_Time.Size = new System.Drawing.Size(200, 21);
            this.Pick_Time.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 125);
            this.label7.Name = "label7";
            this.label7.Text = "单位名称：";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(78, 117);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(120, 21);
            this.txt_name.TabIndex = 1;
            // 
            // jijinmingxiluru
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 690);
            this.ControlBox = false;
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Pick_Time);
            this.Controls.Add(this.txt_fuzeren);
            this.Controls.Add(this.txt_shenheren);
            this.Controls.Add(this.txt_tianbiaoren);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.com_comm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dagrid);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "jijinmingxiluru";
            this.ShowIcon = false;
            this.Text = "社会保险沉淀及结存基金清理情况明细表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.jijinmingxiluru_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dagrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView dagrid;
        private System.Windows.Forms.DataGridViewComboBoxColumn 基金沉淀部门;
        private System.Windows.Forms.DataGridViewComboBoxColumn 险种;
        private System.Windows.Forms.DataGridViewTextBoxColumn 沉淀及结存基金总额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上缴金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 清退金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 支出金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 核对清楚金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 其他;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox com_comm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_tianbiaoren;
        private System.Windows.Forms.TextBox txt_shenheren;
        private System.Windows.Forms.TextBox txt_fuzeren;
        private System.Windows.Forms.DateTimePicker Pick_Time;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_name;
    }
}
