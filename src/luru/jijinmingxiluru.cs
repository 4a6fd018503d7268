/*
 * Lets the user enter rows of the fund clearing detail table in a grid, with the 区县 picked in
 * com_comm and the unit name, three signers and a report date typed below. On load the combo box
 * is filled from operation. On save, datacheck fills blank amounts with "0" and validates them.
 * Each row is then turned by Get_InsertData into one value list and stored, and rows already
 * stored are removed from the grid when a later row fails.
 */
using System;
using System.Windows.Forms;

namespace 沉淀基金清理系统.luru
{
    public partial class jijinmingxiluru : Form
    {
        public DataOperation operation = new DataOperation();

        public jijinmingxiluru()
        {
            InitializeComponent();
        }

        #region 其他方法

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        private void comm_Bind()
        {
            // SelectedValue comes from the ID column, so Get_InsertData stores the 区县 ID, not the
            // shown name.
            com_comm.DataSource = operation.Comm(true).Tables[0];
            com_comm.DisplayMember = "区县名称";
            com_comm.ValueMember = "ID";
        }

        /// <summary>
        /// 保存前数据检查，空白的数字格填"0"
        /// </summary>
        /// <returns>错误内容</returns>
        private string datacheck()
        {
            string errmsg = "";
            for (int i = 0; i < dagrid.Rows.Count - 1; i++)//最后一行是空的新行
            {
                DataGridViewCellCollection cells = dagrid.Rows[i].Cells;
                for (int j = 2; j < cells.Count; j++)//第3列起都是金额
                {
                    // Only columns from index 2 are touched, so an unselected 部门 or 险种 cell is
                    // left as it is and fails later in Get_InsertData.
                    if (cells[j].Value == null || cells[j].Value.ToString() == "")
                        cells[j].Value = "0";
                    double a;
                    // The inner loop goes on after a bad cell, so every blank in the row still
                    // becomes "0"; the row loop stops after the first row with an error.
                    if (!double.TryParse(cells[j].Value.ToString(), out a))
                        errmsg = "第" + (i + 1) + "行,金额数格式错误！";
                }
                if (errmsg != "")
                    break;
            }
            // Each later failing check overwrites errmsg, so only the last one is shown: with a
            // bad amount and an empty 单位名称 the user sees "单位名称不能为空！".
            if (txt_tianbiaoren.Text == "")
                errmsg = "填表人不能为空！";
            if (txt_fuzeren.Text == "")
                errmsg = "负责人不能为空！";
            if (txt_shenheren.Text == "")
                errmsg = "审核人不能为空！";
            if (txt_name.Text == "")
                errmsg = "单位名称不能为空！";
            return errmsg;
        }

        #endregion

        private void jijinmingxiluru_Load(object sender, EventArgs e)
        {
            comm_Bind();
        }

        #region 保存按钮

        /// <summary>
        /// 获取要保存的数据：表格各列，区县ID，填表人，审核人，负责人，报表日期，单位名称
        /// </summary>
        private System.Collections.ArrayList Get_InsertData(int RowIndex)
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            for (int i = 0; i < dagrid.Columns.Count; i++)
            {
                // Amounts are rewritten with two decimals, e.g. "5.5" becomes "5.50" and "0"
                // becomes "0.00"; the parse relies on datacheck having passed.
                if (i >= 2)
                    ret.Add(double.Parse(dagrid.Rows[RowIndex].Cells[i].Value.ToString()).ToString("f2"));
                else
                    ret.Add(dagrid.Rows[RowIndex].Cells[i].Value.ToString());
            }
            // With no 区县 selected this throws NullReferenceException, which btn_save_Click reports
            // as a missing choice, like an empty cell in the first two columns.
            ret.Add(com_comm.SelectedValue.ToString().Trim());
            ret.Add(txt_tianbiaoren.Text);
            ret.Add(txt_shenheren.Text);
            ret.Add(txt_fuzeren.Text);
            ret.Add(Pick_Time.Value.ToLongDateString());
            ret.Add(txt_name.Text);
            return ret;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string errmsg = datacheck();
            if (errmsg != "")
            {
                MessageBox.Show(errmsg);
                return;
            }
            string msg = "";
            // Rows are stored one at a time, so a failure leaves the earlier rows already stored.
            for (int i = 0; i < dagrid.Rows.Count - 1; i++)
            {
                try
                {
                    operation.InsertJiJinMingXi(Get_InsertData(i));
                    msg = "保存成功！";
                }
                catch (Exception ex)
                {
                    // 前面各行已保存，移出表格，再保存时不会重复
                    for (int j = 0; j < i; j++)
                        dagrid.Rows.RemoveAt(0);
                    MessageBox.Show("第" + (i + 1) + "行" + (ex is NullReferenceException ? "有漏选项！" : "保存失败！" + ex.Message) + (i > 0 ? "前" + i + "行已保存，已移出表格。" : ""));
                    return;
                }
            }
            // With only the empty new row in the grid the loop never runs and no message is shown.
            if (msg == "保存成功！")
            {
                MessageBox.Show(msg);
            }
        }

        #endregion
    }
}
