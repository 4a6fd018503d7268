/*
 * A WinForms entry form for a summary table of settled and carried-over fund amounts. The user
 * picks a unit type, county and year, and 录入 loads the table through operation.HuiZong. 计算
 * validates the grid and replaces it with the table from HuiZongResault. 保存 stores the grid and
 * the signer details. 保存 starts disabled, is enabled only by a successful 计算, and is disabled
 * again by 录入, by a failed 计算 and after each save, so the calls must run in the order 录入, 计算, 保存.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using 沉淀基金清理系统.Properties;

namespace 沉淀基金清理系统.luru
{
	public class huizongluru : Form
	{
		private IContainer components = null;

		private Label label1;

		private Label label3;

		private ComboBox com_year;

		private Label label4;

		private Panel panel1;

		private PictureBox pictureBox2;

		private PictureBox pictureBox1;

		private Button btn_save;

		private Button btn_count;

		private Button btn_luru;

		private DateTimePicker Pick_Time;

		private TextBox txt_fuzeren;

		private TextBox txt_shenheren;

		private TextBox txt_tianbiaoren;

		private Label label6;

		private Label label5;

		private Label label7;

		private Label label8;

		private ComboBox com_fenlei;

		private Label label9;

		private TextBox txt_name;

		private Label label10;

		private ComboBox com_comm;

		private Label label2;

		private DataGridView dagrid;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column6;

		private DataGridViewTextBoxColumn Column7;

		private DataGridViewTextBoxColumn Column8;

		/// <summary>
		/// The one DataOperation instance that every load, calculation and save on this form goes
		/// through.
		/// </summary>
		public DataOperation operation = new DataOperation();

		public huizongluru()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The combo shows 区县名称 while SelectedValue yields the ID column, and that ID is the county
		/// key passed to HuiZong and to both insert calls.
		/// </summary>
		private void comm_Bind()
		{
			this.com_comm.DataSource = this.operation.Comm(true).Tables[0];
			this.com_comm.DisplayMember = "区县名称";
			this.com_comm.ValueMember = "ID";
		}

		/// <summary>
		/// Both combos select their first item. Setting com_fenlei fires
		/// com_fenlei_SelectedIndexChanged, and its first item 社保中心 leaves the county combo
		/// visible.
		/// </summary>
		private void year_bind()
		{
			this.com_year.SelectedIndex = 0;
			this.com_fenlei.SelectedIndex = 0;
		}

		private void bind()
		{
			// The county ID is sent even while the county combo is hidden, because hiding it does
			// not change its selection.
			this.dagrid.DataSource = this.operation.HuiZong(this.com_comm.SelectedValue.ToString().Trim(), this.com_year.SelectedItem.ToString());
		}

		/// <summary>
		/// Each later empty field overwrites the earlier message, so only the last failure is
		/// reported. For example, with 负责人 and 单位名称 both empty, the result is 单位名称不能为空！. An empty
		/// result means all four fields are non-empty, and whitespace-only text still passes.
		/// </summary>
		private string datacheck()
		{
			string result = "";
			if (this.txt_fuzeren.Text == "")
			{
				result = "负责人不能为空！";
			}
			if (this.txt_shenheren.Text == "")
			{
				result = "审核人不能为空！";
			}
			if (this.txt_tianbiaoren.Text == "")
			{
				result = "填表人不能为空！";
			}
			if (this.txt_name.Text == "")
			{
				result = "单位名称不能为空！";
			}
			return result;
		}

		private bool check()
		{
			bool result = true;
			if (this.datacheck() != "")
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Counties are bound before the defaults are selected.
		/// </summary>
		private void huizongluru_Load(object sender, EventArgs e)
		{
			this.comm_Bind();
			this.year_bind();
		}

		private void btn_luru_Click(object sender, EventArgs e)
		{
			this.bind();
			// Newly loaded rows are not yet recalculated.
			this.btn_save.Enabled = false;
		}

		/// <summary>
		/// Prepares the grid for HuiZongResault. Blank cells are written back as "0", and every
		/// other cell must parse as a float. A non-numeric cell, or a grid never loaded through 录入,
		/// lands in the catch and disables 保存.
		/// </summary>
		private void btn_count_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable dataTable = (DataTable)this.dagrid.DataSource;
				for (int row = 0; row < dataTable.Rows.Count; row++)
				{
					for (int column = 0; column < dataTable.Columns.Count; column++)
					{
						if (dataTable.Rows[row][column].ToString() == "")
						{
							dataTable.Rows[row][column] = "0";
						}
						else
						{
							float.Parse(dataTable.Rows[row][column].ToString());
						}
					}
				}
				this.dagrid.DataSource = this.operation.HuiZongResault(dataTable);
				this.btn_save.Enabled = true;
			}
			catch (Exception)
			{
				this.btn_save.Enabled = false;
				MessageBox.Show("数据格式错误！");
			}
		}

		/// <summary>
		/// HuiZong_Insert stores the grid rows, then HuiZong_JiChuInsert stores the header fields.
		/// The ArrayList order (county ID, year, 填表人, 审核人, 负责人, date, unit name, type) is
		/// positional, so do not reorder it.
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
			if (this.check())
			{
				this.operation.HuiZong_Insert((DataTable)this.dagrid.DataSource, this.com_comm.SelectedValue.ToString().Trim(), this.com_year.SelectedItem.ToString().Trim(), this.txt_name.Text, this.com_fenlei.SelectedItem.ToString().Trim());
				ArrayList arrayList = new ArrayList();
				arrayList.Add(this.com_comm.SelectedValue.ToString().Trim());
				arrayList.Add(this.com_year.SelectedItem.ToString().Trim());
				arrayList.Add(this.txt_tianbiaoren.Text);
				arrayList.Add(this.txt_shenheren.Text);
				arrayList.Add(this.txt_fuzeren.Text);
				// ToLongDateString formats the date with the current culture.
				arrayList.Add(this.Pick_Time.Value.ToLongDateString());
				arrayList.Add(this.txt_name.Text);
				arrayList.Add(this.com_fenlei.SelectedItem.ToString().Trim());
				this.operation.HuiZong_JiChuInsert(arrayList);
				MessageBox.Show("保存成功！");
				this.btn_save.Enabled = false;
			}
			else
			{
				MessageBox.Show(this.datacheck());
			}
		}

		private void com_fenlei_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The match is exact after trimming, and only this item hides the county controls.
			if (this.com_fenlei.SelectedItem.ToString().Trim() == "市属、原行业代办机构")
			{
				this.com_comm.Visible = false;
				this.label2.Visible = false;
			}
			else
			{
				this.com_comm.Visible = true;
				this.label2.Visible = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid columns bind to table columns by DataPropertyName. Column2 and Column8 are
		/// read-only, and headers are hidden, so the background images provide the row and column
		/// labels.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.label1 = new Label();
			this.label3 = new Label();
			this.com_year = new ComboBox();
			this.label4 = new Label();
			this.panel1 = new Panel();
			this.dagrid = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewTextBoxColumn();
			this.Column8 = new DataGridViewTextBoxColumn();
			this.pictureBox2 = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.btn_save = new Button();
			this.btn_count = new Button();
			this.btn_luru = new Button();
			this.Pick_Time = new DateTimePicker();
			this.txt_fuzeren = new TextBox();
			this.txt_shenheren = new TextBox();
			this.txt_tianbiaoren = new TextBox();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.com_fenlei = new ComboBox();
			this.label9 = new Label();
			this.txt_name = new TextBox();
			this.label10 = new Label();
			this.com_comm = new ComboBox();
			this.label2 = new Label();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.dagrid).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new Font("宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label1.Location = new Point(279, 60);
			this.label1.Name = "label1";
			this.label1.Size = new Size(460, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "社会保险沉淀及结存基金清理情况汇总表";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(618, 111);
			this.label3.Name = "label3";
			this.label3.Size = new Size(41, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "时间：";
			this.com_year.DropDownStyle = ComboBoxStyle.DropDownList;
			this.com_year.FormattingEnabled = true;
			this.com_year.Items.AddRange(new object[]
			{
				"2007年底以前"
			});
			this.com_year.Location = new Point(658, 105);
			this.com_year.Name = "com_year";
			this.com_year.Size = new Size(121, 20);
			this.com_year.TabIndex = 5;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(874, 112);
			this.label4.Name = "label4";
			this.label4.Size = new Size(149, 12);
			this.label4.TabIndex = 0;
			this.label4.Text = "单位：元（保留两位小数）";
			this.panel1.AutoScroll = true;
			this.panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.panel1.BackgroundImage = Resources.xiangmu;
			this.panel1.Controls.Add(this.dagrid);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new Point(4, 131);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1012, 505);
			this.panel1.TabIndex = 6;
			this.dagrid.AllowUserToAddRows = false;
			this.dagrid.AllowUserToDeleteRows = false;
			this.dagrid.AllowUserToResizeColumns = false;
			this.dagrid.AllowUserToResizeRows = false;
			this.dagrid.BackgroundColor = Color.White;
			this.dagrid.BorderStyle = BorderStyle.None;
			this.dagrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			this.dagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dagrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dagrid.ColumnHeadersVisible = false;
			this.dagrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6,
				this.Column7,
				this.Column8
			});
			this.dagrid.Location = new Point(334, 43);
			this.dagrid.Margin = new Padding(0);
			this.dagrid.MultiSelect = false;
			this.dagrid.Name = "dagrid";
			this.dagrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.dagrid.RowHeadersVisible = false;
			this.dagrid.RowTemplate.Height = 18;
			this.dagrid.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dagrid.ScrollBars = ScrollBars.None;
			this.dagrid.Size = new Size(682, 575);
			this.dagrid.TabIndex = 4;
			this.Column1.DataPropertyName = "沉淀及结存基金总额";
			this.Column1.HeaderText = "Column1";
			this.Column1.Name = "Column1";
			this.Column1.Width = 110;
			this.Column2.DataPropertyName = "清理金额";
			this.Column2.HeaderText = "Column2";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Resizable = DataGridViewTriState.True;
			this.Column2.Width = 82;
			this.Column3.DataPropertyName = "上缴金额";
			this.Column3.HeaderText = "Column3";
			this.Column3.Name = "Column3";
			this.Column3.Width = 73;
			this.Column4.DataPropertyName = "清退金额";
			this.Column4.HeaderText = "Column4";
			this.Column4.Name = "Column4";
			this.Column4.Width = 73;
			this.Column5.DataPropertyName = "支出金额";
			this.Column5.HeaderText = "Column5";
			this.Column5.Name = "Column5";
			this.Column5.Width = 73;
			this.Column6.DataPropertyName = "核对清楚金额";
			this.Column6.HeaderText = "Column6";
			this.Column6.Name = "Column6";
			this.Column6.Width = 73;
			this.Column7.DataPropertyName = "其他";
			this.Column7.HeaderText = "Column7";
			this.Column7.Name = "Column7";
			this.Column7.Width = 73;
			this.Column8.DataPropertyName = "当前沉淀及结存金额";
			this.Column8.HeaderText = "Column8";
			this.Column8.Name = "Column8";
			this.Column8.ReadOnly = true;
			this.Column8.Width = 112;
			this.pictureBox2.BackgroundImage = Resources.xiangmu3;
			this.pictureBox2.Location = new Point(0, 43);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(334, 576);
			this.pictureBox2.TabIndex = 3;
			this.pictureBox2.TabStop = false;
			this.pictureBox1.BackgroundImage = Resources.title;
			this.pictureBox1.Location = new Point(0, -2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(1015, 47);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			this.btn_save.Enabled = false;
			this.btn_save.Location = new Point(856, 686);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new Size(75, 23);
			this.btn_save.TabIndex = 7;
			this.btn_save.Text = "保存";
			this.btn_save.UseVisualStyleBackColor = true;
			this.btn_save.Click += new EventHandler(this.btn_save_Click);
			this.btn_count.Location = new Point(752, 686);
			this.btn_count.Name = "btn_count";
			this.btn_count.Size = new Size(75, 23);
			this.btn_count.TabIndex = 8;
			this.btn_count.Text = "计算";
			this.btn_count.UseVisualStyleBackColor = true;
			this.btn_count.Click += new EventHandler(this.btn_count_Click);
			this.btn_luru.Location = new Point(785, 103);
			this.btn_luru.Name = "btn_luru";
			this.btn_luru.Size = new Size(75, 23);
			this.btn_luru.TabIndex = 9;
			this.btn_luru.Text = "录入";
			this.btn_luru.UseVisualStyleBackColor = true;
			this.btn_luru.Click += new EventHandler(this.btn_luru_Click);
			this.Pick_Time.Location = new Point(627, 647);
			this.Pick_Time.Name = "Pick_Time";
			this.Pick_Time.Size = new Size(200, 21);
			this.Pick_Time.TabIndex = 22;
			this.txt_fuzeren.Location = new Point(375, 649);
			this.txt_fuzeren.Name = "txt_fuzeren";
			this.txt_fuzeren.Size = new Size(100, 21);
			this.txt_fuzeren.TabIndex = 21;
			this.txt_shenheren.Location = new Point(213, 649);
			this.txt_shenheren.Name = "txt_shenheren";
			this.txt_shenheren.Size = new Size(100, 21);
			this.txt_shenheren.TabIndex = 20;
			this.txt_tianbiaoren.Location = new Point(54, 649);
			this.txt_tianbiaoren.Name = "txt_tianbiaoren";
			this.txt_tianbiaoren.Size = new Size(100, 21);
			this.txt_tianbiaoren.TabIndex = 19;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(567, 654);
			this.label6.Name = "label6";
			this.label6.Size = new Size(65, 12);
			this.label6.TabIndex = 18;
			this.label6.Text = "报表日期：";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(327, 657);
			this.label5.Name = "label5";
			this.label5.Size = new Size(53, 12);
			this.label5.TabIndex = 17;
			this.label5.Text = "负责人：";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(166, 656);
			this.label7.Name = "label7";
			this.label7.Size = new Size(53, 12);
			this.label7.TabIndex = 16;
			this.label7.Text = "审核人：";
			this.label8.AutoSize = true;
			this.label8.Location = new Point(6, 657);
			this.label8.Name = "label8";
			this.label8.Size = new Size(53, 12);
			this.label8.TabIndex = 15;
			this.label8.Text = "填表人：";
			this.com_fenlei.DropDownStyle = ComboBoxStyle.DropDownList;
			this.com_fenlei.FormattingEnabled = true;
			this.com_fenlei.Items.AddRange(new object[]
			{
				"社保中心",
				"职介中心",
				"人才中心",
				"社保所",
				"市属、原行业代办机构"
			});
			this.com_fenlei.Location = new Point(249, 106);
			this.com_fenlei.Name = "com_fenlei";
			this.com_fenlei.Size = new Size(121, 20);
			this.com_fenlei.TabIndex = 25;
			this.com_fenlei.SelectedIndexChanged += new EventHandler(this.com_fenlei_SelectedIndexChanged);
			this.label9.AutoSize = true;
			this.label9.Location = new Point(188, 111);
			this.label9.Name = "label9";
			this.label9.Size = new Size(65, 12);
			this.label9.TabIndex = 23;
			this.label9.Text = "单位类型：";
			this.txt_name.Location = new Point(65, 105);
			this.txt_name.Name = "txt_name";
			this.txt_name.Size = new Size(120, 21);
			this.txt_name.TabIndex = 24;
			this.label10.AutoSize = true;
			this.label10.Location = new Point(4, 113);
			this.label10.Name = "label10";
			this.label10.Size = new Size(65, 12);
			this.label10.TabIndex = 26;
			this.label10.Text = "单位名称：";
			this.com_comm.DropDownStyle = ComboBoxStyle.DropDownList;
			this.com_comm.FormattingEnabled = true;
			this.com_comm.Location = new Point(412, 106);
			this.com_comm.Name = "com_comm";
			this.com_comm.Size = new Size(202, 20);
			this.com_comm.TabIndex = 28;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(375, 113);
			this.label2.Name = "label2";
			this.label2.Size = new Size(41, 12);
			this.label2.TabIndex = 27;
			this.label2.Text = "区县：";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			base.ClientSize = new Size(1028, 780);
			base.ControlBox = false;
			base.Controls.Add(this.com_comm);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.com_fenlei);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.txt_name);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.Pick_Time);
			base.Controls.Add(this.txt_fuzeren);
			base.Controls.Add(this.txt_shenheren);
			base.Controls.Add(this.txt_tianbiaoren);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.btn_luru);
			base.Controls.Add(this.btn_count);
			base.Controls.Add(this.btn_save);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.com_year);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.MaximumSize = new Size(1300, 1300);
			base.Name = "huizongluru";
			this.Text = "社会保险沉淀及结存基金清理情况汇总表";
			base.WindowState = FormWindowState.Maximized;
			base.Load += new EventHandler(this.huizongluru_Load);
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)this.dagrid).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
