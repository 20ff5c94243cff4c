// Stand-in for Microsoft.Office.Interop.Word (Word COM automation): Documents.Open reads a .docx
// file's paragraphs (each w:p of word/document.xml one line, the text of its w:t runs), and the
// selection copies that text to the clipboard as Text.
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        Documents Documents { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : _Application
    {
        public Documents Documents { get; } = new Documents();
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Documents
    {
        /// <summary>
        /// Only FileName is used, and only as a .docx zip. The other arguments that Word honours,
        /// such as ReadOnly, PasswordDocument and Visible, change nothing here.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            using (var z = ZipFile.OpenRead((string)FileName))
            using (var s = z.GetEntry("word/document.xml").Open())
            {
                var lines = XDocument.Load(s).Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value)));
                return new DocumentClass { Text = string.Join("\r\n", lines) };
            }
        }
    }

    public interface _Document
    {
        Window ActiveWindow { get; }
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Document : _Document { }

    public class DocumentClass : Document
    {
        internal string Text = "";
        public DocumentClass() { ActiveWindow = new Window { Selection = new Selection { Doc = this } }; }
        public Window ActiveWindow { get; }
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Window
    {
        public Selection Selection { get; internal set; }
    }

    public class Selection
    {
        internal DocumentClass Doc;
        string text = "";
        public void WholeStory() => text = Doc.Text;
        public void CopyAsPicture() => Clipboard.SetDataObject(text, true);
    }
}
