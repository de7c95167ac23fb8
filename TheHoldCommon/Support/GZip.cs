/*
 * Compresses and decompresses whole byte arrays in memory through the Unity.IO.Compression GZip
 * stream, returning null for null input. The methods share no state. Decompress copies the input
 * into a seekable stream and drains the decompressor in 4096-byte chunks.
 */
using System.IO;

namespace TheHoldCommon.Support {
public static class GZip
{
    /// <summary>
    /// Компрессия данных
    /// </summary>
    /// <param name="raw">несжатые данные</param>
    /// <returns>сжатые данные</returns>
    public static byte[] Compress(byte[] raw)
    {
        if (raw == null)
            return null;
        using (var memory = new MemoryStream())
        {
            // Passing true leaves memory open after gzip is disposed, so memory.ToArray below can
            // still run once this inner block has closed.
            using (var gzip = new Unity.IO.Compression.GZipStream(memory, Unity.IO.Compression.CompressionMode.Compress, true))
            {
                gzip.Write(raw, 0, raw.Length);
            }
            return memory.ToArray();
        }
    }

    /// <summary>
    /// Декомпрессия данных
    /// </summary>
    /// <param name="gzip">сжатые данные</param>
    /// <returns>несжатые данные</returns>
    public static byte[] Decompress(byte[] gzip)
    {
        if (gzip == null)
            return null;
        const int size = 4096;
        byte[] buffer = new byte[size];
        using (MemoryStream memory = new MemoryStream())
        {
            using (var input = new MemoryStream())
            {
                input.Write(gzip, 0, gzip.Length);
                input.Seek(0, SeekOrigin.Begin);
                using (var gzipStream = new Unity.IO.Compression.GZipStream(input, Unity.IO.Compression.CompressionMode.Decompress))
                {
                    // Read returns 0 at the end of the data. Each pass writes only count bytes, so
                    // a short last chunk of 100 out of 4096 adds just 100 bytes.
                    int count = gzipStream.Read(buffer, 0, size);
                    while (count > 0)
                    {
                        memory.Write(buffer, 0, count);
                        count = gzipStream.Read(buffer, 0, size);
                    }
                    return memory.ToArray();
                }
            }
        }
    }
}
}
