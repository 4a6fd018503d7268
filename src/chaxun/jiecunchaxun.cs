/*
 * Edits the yearly balance detail table with no processing before save.
 */
namespace 沉淀基金清理系统.chaxun
{
    public class jiecunchaxun : chaxun
    {
        public jiecunchaxun() : base("保险补助年度结存明细", "保险补助年度结存明细表")
        {
        }
    }
}
