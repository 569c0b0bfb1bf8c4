/*
 * Formats one xref entry from a byte offset and a free flag.
 */
using System;

namespace PDFWriter
{
    /// <summary>
    /// An entry of the xref table
    /// </summary>
    public class XRef
    {
        private Int64 _position;
        private bool _free;

        public XRef(Int64 position, bool free)
        {
            _position = position;
            _free = free;
        }

        public override string ToString()
        {
            // For example, offset 57 in use becomes the 20-byte "0000000057 00000 n \n".
            return string.Format("{0:D10} {1} \n", _position, _free ? "65535 f" : "00000 n");
        }
    }
}
