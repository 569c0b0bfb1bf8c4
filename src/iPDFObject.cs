namespace PDFWriter
{
    /// <summary>
    /// Interface implemented by all PDF objects
    /// </summary>
    public interface iPDFObject
    {
        /// <summary>
        /// Writes the PDF object to the provided PDFFileStream, automatically adding entries to the XRefTable
        /// </summary>
        /// <param name="stream"></param>
        void WriteToStream(PDFFileStream stream, XRefTable table);
    }

    /// <summary>
    /// Interface implemented by all PDF objects that are members of the page tree structure
    /// </summary>
    public interface iPageTreeElement : iPDFObject
    {
        /// <summary>
        /// Settable, so an element can be attached to or moved between page tree nodes after
        /// construction.
        /// </summary>
        PageTreeNode Parent { get; set; }
        PDFReference Reference { get; }
    }
}
