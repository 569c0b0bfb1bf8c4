namespace PDFWriter
{
    /// <summary>
    /// Contains the white-space delimiter ASCII values recognized by PDF
    /// </summary>
    internal enum PDFDELIM : byte
    {
        /// <summary>
        /// NUL counts as white space alongside the usual spacing bytes.
        /// </summary>
        NUL = 0x00,
        HT = 0x09,
        LF = 0x0A,
        FF = 0x0C,
        CR = 0x0D,
        SP = 0x20
    }
}
