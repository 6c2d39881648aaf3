/*
 * Extension methods that compress and decompress byte arrays as raw Deflate data in memory.
 * Decompress accepts exactly what Compress produces, with no header or length prefix.
 */
using System.IO;
using System.IO.Compression;

namespace Belsaria.Utils
{
    public static class СompressionExtensions
    {
        public static byte[] Compress(this byte[] data, CompressionLevel compressionLevel = CompressionLevel.Optimal)
        {
            using (var output = new MemoryStream())
            {
                using (var compress = new DeflateStream(output, compressionLevel))
                {
                    compress.Write(data, 0, data.Length);
                }

                // ToArray runs after the DeflateStream is disposed, because disposal flushes the
                // final compressed block; reading output inside the inner using would give
                // truncated data.
                return output.ToArray();
            }
        }

        public static byte[] Decompress(this byte[] data)
        {
            using (var input = new MemoryStream(data))
            {
                using (var output = new MemoryStream())
                {
                    using (var decompress = new DeflateStream(input, CompressionMode.Decompress))
                    {
                        // CopyTo reads until the stream ends, so the output length need not be
                        // known in advance.
                        decompress.CopyTo(output);
                    }

                    return output.ToArray();
                }
            }
        }
    }
}
