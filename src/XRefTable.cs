using System.Collections.Generic;
using System;

namespace PDFWriter
{
    public class XRefTable : SortedList<UInt16, XRef>
    {
        /// <summary>
        /// The stream position of the beginning of the xref table
        /// </summary>
        private Int64 _position;
        public Int64 Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public XRefTable() : base()
        {
            // add the NULL object
            this.Add(0, new XRef(0, true));
        }

        /// <summary>
        /// Writes the XRef table directly to the provided PDFFileStream.
        /// </summary>
        /// <param name="stream"></param>
        public void WriteToStream(PDFFileStream stream)
        {

            // Captured before "xref" is written, so it marks the table's first byte.
            _position = stream.Length;

            stream.WriteLine("xref");

            UInt16 i = 0;
            UInt16 j = 0;
            // Keys are sorted, so this is one past the highest object number; entry 0 keeps the
            // table non-empty.
            int end = this.Keys[this.Count - 1] + 1;
            while (j < end)
            {
                string s = "";
                i = j;
                while (this.Keys.Contains(i) && i < end)
                {
                    s += this[i];
                    i++;
                }
                // Each contiguous run becomes one subsection of first number and count: keys
                // 0,1,2,5,6 give "0 3" then "5 2".
                stream.WriteLine(string.Format("{0} {1}", j, i - j));
                stream.Write(s);
                j = i;
                while (j < end && !this.ContainsKey(j)) j++;
            }
        }
    }
}
