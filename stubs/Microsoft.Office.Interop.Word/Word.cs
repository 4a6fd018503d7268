// 替身（stand-in）：Microsoft Word 在此不运行，其互操作程序集也无处可得。
// 这里只有 main.帮助ToolStripMenuItem_Click 用到的成员：Documents.Open 把文档当文本读入，
// Selection.WholeStory 与 Copy 把全文放到剪贴板，Close 与 Quit 结束它们。
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : _Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // Reads the file as plain text and ignores every other argument, unlike Word, which
            // opens and converts the document itself.
            return new Document(File.ReadAllText((string)FileName));
        }
    }

    public class Document
    {
        public Window ActiveWindow { get; private set; }

        public Document(string text)
        {
            ActiveWindow = new Window { Selection = new Selection(text) };
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            ActiveWindow = null;
        }
    }

    public class Window
    {
        public Selection Selection { get; set; }
    }

    public class Selection
    {
        private readonly string story;
        private string text = "";

        public Selection(string story)
        {
            this.story = story;
        }

        public void WholeStory()
        {
            text = story;
        }

        public void Copy()
        {
            Clipboard.SetText(text);
        }
    }
}
