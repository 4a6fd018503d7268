/*
 * Shows and edits one table's rows for a chosen county; each subclass passes in the table name and
 * the title. Querying fills the grid through ChaXun. Saving passes the grid's DataTable through
 * the virtual BeforeSave and writes changes back by ID with ChaXun_Update, then reports success or
 * failure in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 沉淀基金清理系统.chaxun
{
    /// <summary>
    /// 查询及修改窗体：四个查询窗体只有表和标题不同
    /// </summary>
    public partial class chaxun : Form
    {
        public DataOperation operation = new DataOperation();

        private string table;

        public chaxun(string table, string text)
        {
            InitializeComponent();
            this.table = table;
            this.title.Text = text;
            this.Text = text;
        }

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        private void comm_Bind()
        {
            com_comm.DataSource = operation.Comm(true).Tables[0];
            com_comm.DisplayMember = "区县名称";
            com_comm.ValueMember = "ID";
        }

        /// <summary>
        /// 保存前对修改后的表所做的处理
        /// </summary>
        protected virtual DataTable BeforeSave(DataTable dt)
        {
            return dt;
        }

        private void chaxun_Load(object sender, EventArgs e)
        {
            comm_Bind();
        }

        private void btn_chaxun_Click(object sender, EventArgs e)
        {
            // The DataTable itself becomes the grid's DataSource and btn_save_Click casts it back;
            // saving before any query passes null and shows 保存失败.
            dagrid.DataSource = operation.ChaXun(table, com_comm.SelectedValue.ToString().Trim());
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                operation.ChaXun_Update(table, BeforeSave((DataTable)dagrid.DataSource));
                MessageBox.Show("保存成功！");
            }
            catch (Exception)
            {
                MessageBox.Show("保存失败！");
            }
        }
    }
}
