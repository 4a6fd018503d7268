/*
 * Exports one county's rows from five tables into a single XML file named after the county, in the
 * chosen folder. On load the county list comes from DataOperation.Comm and the path defaults to
 * the startup folder. The click handler queries each table by the selected ID and writes them
 * together as one DataSet.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace 沉淀基金清理系统.baopan
{
    /// <summary>
    /// 数据报盘：把一个区县的全部数据写入一个XML文件，交上级单位
    /// </summary>
    public partial class baopan : Form
    {
        public DataOperation operation = new DataOperation();

        public baopan()
        {
            InitializeComponent();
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

        private void baopan_Load(object sender, EventArgs e)
        {
            comm_Bind();
            txt_path.Text = Application.StartupPath;
        }

        private void btn_baopan_Click(object sender, EventArgs e)
        {
            // Only blank path text is rejected here; a folder that does not exist makes WriteXml
            // throw.
            if (txt_path.Text.Trim() == "")
            {
                MessageBox.Show("路径不能为空！");
                return;
            }
            string comm = com_comm.SelectedValue.ToString().Trim();
            DataSet ds = new DataSet("报盘");
            foreach (string table in new string[] { "收取过程形成沉淀明细", "保险及结存明细", "保险补助年度结存明细", "沉淀及结存汇总", "汇总表头" })
            {
                DataTable dt = operation.ChaXun(table, comm);
                // Renaming each table makes the XML elements carry the table name instead of a
                // default name such as Table1.
                dt.TableName = table;
                ds.Tables.Add(dt);
            }
            ds.WriteXml(Path.Combine(txt_path.Text.Trim(), com_comm.Text + ".xml"));
            MessageBox.Show("报盘成功！");
        }
    }
}
