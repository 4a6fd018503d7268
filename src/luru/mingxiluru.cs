/*
 * Data-entry form for the detail table. On load it fills the district drop-down from
 * operation.Comm. On save it checks the grid and signer fields with datacheck, then passes each
 * filled row to operation.InsertMingXi as a flat list built by Get_InsertData. Validation writes
 * "0" into empty amount and count cells before Get_InsertData parses them. Saving stops at the
 * first failing row.
 */
using System;
using System.Windows.Forms;

namespace 沉淀基金清理系统.luru
{
    public partial class mingxiluru : Form
    {
        public DataOperation operation = new DataOperation();

        public mingxiluru()
        {
            InitializeComponent();
        }

        #region 其他方法

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        private void comm_Bind()
        {
            // Table 0 of the returned set supplies the items; the ID column becomes SelectedValue,
            // which Get_InsertData reads for each saved row.
            com_comm.DataSource = operation.Comm(true).Tables[0];
            com_comm.DisplayMember = "区县名称";
            com_comm.ValueMember = "ID";
        }

        /// <summary>
        /// 保存前数据检查
        /// </summary>
        /// <returns>错误内容</returns>
        private string datacheck()
        {
            // Only one message comes back, because the signer and unit-name checks run after the
            // grid loop and each overwrites errmsg. For example, a bad amount in row 2 together
            // with an empty 填表人 yields 填表人不能为空！.
            string errmsg = "";
            for (int i = 0; i < dagrid.Rows.Count - 1; i++)//注意一下这个地方，最后一行是空的，保存的时候要去掉
            {
                try
                {
                    // Column 5 is the amount. A null cell becomes "0", but an empty string is left
                    // unchanged, so it fails the parse below and is reported as a format error.
                    if (dagrid.Rows[i].Cells[5].Value == null)
                    {
                        dagrid.Rows[i].Cells[5].Value = "0";
                    }


                    double.Parse(dagrid.Rows[i].Cells[5].Value.ToString());
                }
                catch (Exception ex)//匹配异常名称为ex
                {
                    errmsg = "第" + (i + 1) + "行,金额数格式错误！";
                    break;
                }
                try
                {
                    if (dagrid.Rows[i].Cells[6].Value == null||dagrid.Rows[i].Cells[6].Value.ToString()=="")
                    {
                        dagrid.Rows[i].Cells[6].Value = "0";
                    }
                    // The count must be a whole number: "12" passes, while "12.5" throws and ends
                    // the loop at that row.
                    int.Parse(dagrid.Rows[i].Cells[6].Value.ToString());
                }
                catch (Exception ex)
                {
                    errmsg = "第" + (i + 1) + "行,人数企业数格式错误！";
                    break;
                }
            }

            if (txt_tianbiaoren.Text == "")
                errmsg = "填表人不能为空！";
            if (txt_fuzeren.Text == "")
                errmsg = "负责人不能为空！";
            if (txt_shenheren.Text == "")
                errmsg = "审核人不能为空！";
            if (txt_name.Text=="")
            {
                errmsg = "单位名称不能为空！";
            }

            return errmsg;
        }

        /// <summary>
        /// 保存前信息判断没问题
        /// </summary>
        /// <returns></returns>
        private bool CheckResault()
        {
            bool result = true;
            // Runs the full check, including writing "0" into empty cells; on failure the save
            // handler calls datacheck a second time to show the message.
            if (datacheck() != "")
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        #endregion

        #region 窗体控件事件

        private void mingxiluru_Load(object sender, EventArgs e)
        {
            comm_Bind();
        }

        #endregion

        #region 保存按钮
        /// <summary>
        /// 获取要保存的数据
        /// </summary>
        /// <returns>数组列表</returns>
        private System.Collections.ArrayList Get_InsertData(int RowIndex)
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            // Yields 15 items: the 8 cell values in column order, then district ID, current year,
            // the three signers, report date and unit name. A null cell throws
            // NullReferenceException at ToString.
            for (int i = 0; i < dagrid.Columns.Count; i++)
            {
                if (i==5)
                {
                    // The amount is parsed again and fixed to two decimals, so "12.5" becomes
                    // "12.50".
                    ret.Add(double.Parse(dagrid.Rows[RowIndex].Cells[i].Value.ToString()).ToString("f2"));
                }
                else
                {
                    ret.Add(dagrid.Rows[RowIndex].Cells[i].Value.ToString());
                }
            }
            ret.Add(com_comm.SelectedValue.ToString().Trim());
            ret.Add(DateTime.Now.Year.ToString());
            ret.Add(txt_tianbiaoren.Text);
            ret.Add(txt_shenheren.Text);
            ret.Add(txt_fuzeren.Text);
            ret.Add(Pick_Time.Value.ToLongDateString());//换成长日期串
            ret.Add(txt_name.Text);
            return ret;
        }



        private void btn_save_Click(object sender, EventArgs e)
        {
            if (CheckResault())
            {                
                string msg = "";
                int err = 0;
                for (int i = 0; i < dagrid.Rows.Count - 1; i++)//注意一下这个地方，最后一行是空的，保存的时候要去掉
                {
                    try
                    {
                        // Rows are inserted one at a time. After a failure, rows before it have
                        // already been saved, so they leave the grid and are not saved again.
                        operation.InsertMingXi(Get_InsertData(i));
                        msg = "保存成功！";
                    }
                    catch (Exception ex)
                    {
                        msg = "保存失败！";
                        err = i + 1;//行索引从0开始,需要加1
                        // Removing index 0 i times drops exactly the saved rows. For example, a
                        // failure at i = 2 removes rows 0 and 1, and the failing row moves to the
                        // top.
                        for (int j = 0; j < i; j++)
                        {
                            dagrid.Rows.RemoveAt(0);
                        }
                        // A NullReferenceException means Get_InsertData met an empty cell, so it
                        // is reported as a missing choice instead of with the exception text.
                        MessageBox.Show("第" + err + "行" + (ex is NullReferenceException ? "有漏选项！" : msg + ex.Message) + (i > 0 ? "前" + i + "行已保存，已移出表格。" : ""));
                        break;
                    }
                }
                // With no filled rows, msg stays empty and no message appears.
                if (msg == "保存成功！")
                {
                    MessageBox.Show(msg);
                }              
            }
            else
            {
                MessageBox.Show(datacheck());                
            }
           
        }
        #endregion

        private void dagrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
