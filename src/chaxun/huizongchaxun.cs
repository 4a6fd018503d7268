/*
 * Edits the summary table and recomputes the two derived amounts on every row before the changes
 * are written back.
 */
using System.Data;

namespace 沉淀基金清理系统.chaxun
{
    public class huizongchaxun : chaxun
    {
        public huizongchaxun() : base("沉淀及结存汇总", "社会保险沉淀及结存基金清理情况汇总表")
        {
        }

        /// <summary>
        /// 修改后的金额重新计算清理金额和当前沉淀及结存金额
        /// </summary>
        protected override DataTable BeforeSave(DataTable dt)
        {
            return operation.HuiZongResault(dt);
        }
    }
}
