namespace 沉淀基金清理系统.baopan
{
    partial class baopan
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
            this.label2 = new System.Windows.Forms.Label();
            this.txt_path = new System.Windows.Forms.TextBox();
            this.btn_baopan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title.Location = new System.Drawing.Point(420, 60);
            this.title.Name = "title";
            this.title.Text = "数据报盘";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 150);
            this.label1.Name = "label1";
            this.label1.Text = "区县：";
            // 
            // com_comm
            // 
            this.com_comm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_comm.Location = new System.Drawing.Point(350, 145);
            this.com_comm.Name = "com_comm";
            this.com_comm.Size = new System.Drawing.Size(202, 20);
            this.com_comm.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 190);
            this.label2.Name = "label2";
            this.label2.Text = "路径：";
            // 
            // txt_path
            // 
            this.txt_path.Location = new System.Drawing.Point(350, 185);
            this.txt_path.Name = "txt_path";
            this.txt_path.Size = new System.Drawing.Size(360, 21);
            this.txt_path.TabIndex = 2;
            // 
            // btn_baopan
            // 
            this.btn_baopan.Location = new System.Drawing.Point(635, 225);
            this.btn_baopan.Name = "btn_baopan";
            this.btn_baopan.Size = new System.Drawing.Size(75, 23);
            this.btn_baopan.TabIndex = 3;
            this.btn_baopan.Text = "报盘";
            this.btn_baopan.UseVisualStyleBackColor = true;
            this.btn_baopan.Click += new System.EventHandler(this.btn_baopan_Click);
            // 
            // baopan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 690);
            this.ControlBox = false;
            this.Controls.Add(this.btn_baopan);
            this.Controls.Add(this.txt_path);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.com_comm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "baopan";
            this.ShowIcon = false;
            this.Text = "数据报盘";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.baopan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox com_comm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_path;
        private System.Windows.Forms.Button btn_baopan;
    }
}
