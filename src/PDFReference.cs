using System;

namespace PDFWriter
{
    /// <summary>
    /// An indirect reference to a PDF object
    /// </summary>
    public class PDFReference
    {
        public UInt16 ObjectNumber { get; }

        public PDFReference(UInt16 objectNumber)
        {
            this.ObjectNumber = objectNumber;
        }

        /// <summary>
        /// The generation number is always 0, so object 3 gives "3 0 R".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} 0 R", this.ObjectNumber);
        }
    }
}
