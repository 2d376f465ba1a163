/*
 * Compresses a file to gzip format and expands a gzip file back to plain bytes, each as a one-shot
 * file-to-file copy through a 64 KiB buffer. The two methods share no state; each throws
 * FileNotFoundException when the source is missing, opens the source for shared reading and
 * creates or overwrites the destination.
 */
using System.IO;
using System.IO.Compression;

namespace caltalia {
    public static class Zip {
        public static void CompressFile(string sourceFile, string destinationFile) {
            if (!File.Exists(sourceFile)) {
                throw new FileNotFoundException();
            }
            using (var sourceStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                using (var destinationStream = new FileStream(destinationFile, FileMode.Create, FileAccess.Write)) {
                    using (var deflateStream = new GZipStream(destinationStream, CompressionMode.Compress)) {
                        var buffer = new byte[0x10000];
                        int readLength = 0;
                        // The loop runs only while a read fills the whole buffer; a 150000-byte
                        // file reads 65536, 65536, then 18928, which ends the loop and is written
                        // below.
                        while ((readLength = sourceStream.Read(buffer, 0, buffer.Length)) >= buffer.Length) {
                            deflateStream.Write(buffer, 0, buffer.Length);
                        }
                        deflateStream.Write(buffer, 0, readLength);
                    }
                }
            }
        }
        public static void DeCompressFile(string sourceFile, string destinationFile) {
            if (!File.Exists(sourceFile)) {
                throw new FileNotFoundException();
            }
            using (var sourceStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                var buffer = new byte[0x10000];
                // leaveOpen is true, so the outer using is what disposes sourceStream.
                using (var inflateStream = new GZipStream(sourceStream, CompressionMode.Decompress, true)) {
                    using (var destinationStream = new FileStream(destinationFile, FileMode.Create)) {
                        int readLength = 0;
                        while ((readLength = inflateStream.Read(buffer, 0, 0x10000)) > 0) {
                            destinationStream.Write(buffer, 0, readLength);
                        }
                        destinationStream.Flush();
                    }
                }
            }
        }
    }
}
