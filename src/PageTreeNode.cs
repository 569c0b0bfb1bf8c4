/*
 * Writes a Pages node of a PDF page tree and then, depth-first, every node below it. Before
 * writing its own object it records the current stream length as that object's xref offset, so
 * entries follow file order.
 */
using System.Collections.Generic;
using System.Linq;

namespace PDFWriter
{
    /// <summary>
    /// A Pages object of the page tree; its items are its kids
    /// </summary>
    public class PageTreeNode : List<iPageTreeElement>, iPageTreeElement
    {
        public PageTreeNode Parent { get; set; }
        public PDFReference Reference { get; }

        public PageTreeNode(PDFReference reference)
        {
            this.Reference = reference;
        }

        /// <summary>
        /// Each non-node kid counts 1 and nested nodes are summed recursively, so a node whose only
        /// kid is an empty node, as in the test, writes /Count 0.
        /// </summary>
        private int PageCount()
        {
            return this.Sum(kid => kid is PageTreeNode node ? node.PageCount() : 1);
        }

        public void WriteToStream(PDFFileStream stream, XRefTable table)
        {
            // The length is read before writing, so the offset points at the first byte of "N 0
            // obj".
            table.Add(this.Reference.ObjectNumber, new XRef(stream.Length, false));
            stream.WriteLine(string.Format("{0} 0 obj\n<< /Type /Pages /Kids [{1}] /Count {2}{3} >>\nendobj",
                this.Reference.ObjectNumber, string.Join(" ", this.Select(kid => kid.Reference)),
                this.PageCount(), this.Parent == null ? "" : " /Parent " + this.Parent.Reference));
            // Kids are written after their parent, so in the test object 3 starts at byte 57.
            foreach (iPageTreeElement kid in this)
            {
                kid.WriteToStream(stream, table);
            }
        }
    }
}
