using System.IO;
using System.Text;

namespace PDFWriter
{
    /// <summary>
    /// The file a PDF is written to, as ASCII text
    /// </summary>
    public class PDFFileStream : FileStream
    {
        /// <summary>
        /// FileMode.Create truncates an existing file, so offsets taken from Length start at zero.
        /// </summary>
        public PDFFileStream(string path) : base(path, FileMode.Create)
        {
        }

        public void Write(string s)
        {
            // Encoding.ASCII turns any non-ASCII character into '?', one byte per character.
            this.Write(Encoding.ASCII.GetBytes(s));
        }

        public void WriteLine(string s)
        {
            // Lines always end in a bare LF, never CRLF.
            this.Write(s + (char)PDFDELIM.LF);
        }
    }
}
