// Stand-in for Unity.IO.Compression, an outside GZip library that no registry serves.
// It has the members TheHoldCommon.Support.GZip calls and hands the work on to System.IO.Compression.GZipStream.
using System.IO;

namespace Unity.IO.Compression
{
    public enum CompressionMode
    {
        Decompress = 0,
        Compress = 1,
    }

    public class GZipStream : System.IO.Compression.GZipStream
    {
        public GZipStream(Stream stream, CompressionMode mode)
            : this(stream, mode, false) { }

        public GZipStream(Stream stream, CompressionMode mode, bool leaveOpen)
            : base(stream, (System.IO.Compression.CompressionMode)mode, leaveOpen) { }
    }
}
