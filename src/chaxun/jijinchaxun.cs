/*
 * Edits the insurance and balance detail table with no processing before save.
 */
namespace 沉淀基金清理系统.chaxun
{
    public class jijinchaxun : chaxun
    {
        public jijinchaxun() : base("保险及结存明细", "社会保险沉淀及结存基金清理情况明细表")
        {
        }
    }
}
