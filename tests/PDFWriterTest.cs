/*
 * Writes a root Pages node with one child numbered 3, then the xref table, and checks the exact
 * bytes of the file.
 */
using System.IO;
using PDFWriter;
using Xunit;

public class PDFWriterTest
{
    [Fact]
    public void WritesPageTreeThenXRefTableWithAGap()
    {
        string path = Path.GetTempFileName();
        XRefTable table = new XRefTable();
        PageTreeNode root = new PageTreeNode(new PDFReference(1));
        PageTreeNode kid = new PageTreeNode(new PDFReference(3));
        kid.Parent = root;
        root.Add(kid);
        using (PDFFileStream stream = new PDFFileStream(path))
        {
            root.WriteToStream(stream, table);
            table.WriteToStream(stream);
        }
        // The two objects take 57 and 66 bytes, so 123 is where "xref" begins.
        Assert.Equal(123, table.Position);
        // Object 2 is never added, so the expected table splits into subsections "0 2" and "3 1".
        Assert.Equal("1 0 obj\n<< /Type /Pages /Kids [3 0 R] /Count 0 >>\nendobj\n"
            + "3 0 obj\n<< /Type /Pages /Kids [] /Count 0 /Parent 1 0 R >>\nendobj\n"
            + "xref\n0 2\n0000000000 65535 f \n0000000000 00000 n \n3 1\n0000000057 00000 n \n",
            File.ReadAllText(path));
    }
}
