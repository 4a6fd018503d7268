/*
 * Edits the collection deposit detail table with no processing before save.
 */
namespace 沉淀基金清理系统.chaxun
{
    public class mingxichaxun : chaxun
    {
        public mingxichaxun() : base("收取过程形成沉淀明细", "经（代）办机构收取社会保险费过程中形成沉淀基金清理情况明细表")
        {
        }
    }
}
