namespace 沉淀基金清理系统.chaxun
{
    partial class chaxun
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
            this.label1 = new System.Windows.Forms.Label();
            this.com_comm = new System.Windows.Forms.ComboBox();
            this.btn_chaxun = new System.Windows.Forms.Button();
            this.dagrid = new System.Windows.Forms.DataGridView();
            this.btn_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title.Location = new System.Drawing.Point(279, 60);
            this.title.Name = "title";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 125);
            this.label1.Name = "label1";
            this.label1.Text = "区县：";
            // 
            // com_comm
            // 
            this.com_comm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_comm.Location = new System.Drawing.Point(54, 118);
            this.com_comm.Name = "com_comm";
            this.com_comm.Size = new System.Drawing.Size(202, 20);
            this.com_comm.TabIndex = 1;
            // 
            // btn_chaxun
            // 
            this.btn_chaxun.Location = new System.Drawing.Point(270, 116);
            this.btn_chaxun.Name = "btn_chaxun";
            this.btn_chaxun.Size = new System.Drawing.Size(75, 23);
            this.btn_chaxun.TabIndex = 2;
            this.btn_chaxun.Text = "查询";
            this.btn_chaxun.UseVisualStyleBackColor = true;
            this.btn_chaxun.Click += new System.EventHandler(this.btn_chaxun_Click);
            // 
            // dagrid
            // 
            this.dagrid.AllowUserToAddRows = false;
            this.dagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dagrid.Location = new System.Drawing.Point(0, 143);
            this.dagrid.Name = "dagrid";
            this.dagrid.Size = new System.Drawing.Size(1028, 460);
            this.dagrid.TabIndex = 3;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(820, 615);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // chaxun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 690);
            this.ControlBox = false;
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.dagrid);
            this.Controls.Add(this.btn_chaxun);
            this.Controls.Add(this.com_comm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "chaxun";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.chaxun_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dagrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox com_comm;
        private System.Windows.Forms.Button btn_chaxun;
        private System.Windows.Forms.DataGridView dagrid;
        private System.Windows.Forms.Button btn_save;
    }
}
