using System.IO;

using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using parse_swf.types;


namespace parse_swf
{
    /// <summary>
    /// The whole SWF file, uncompressed, in byte_code: a compressed (CWS) file keeps its 8 header
    /// bytes and has the rest inflated.
    /// </summary>
    public class SwfFile
    {
        public byte[] byte_code;
        public int body_position;
        public int Length { get { return byte_code.Length; } }

        public SwfFile(string in_file_name)
        {
            byte_code = File.ReadAllBytes(in_file_name);

            if (byte_code[0] == 'C')
            {
                MemoryStream inflated = new MemoryStream();
                inflated.Write(byte_code, 0, 8);
                using (InflaterInputStream zlib = new InflaterInputStream(new MemoryStream(byte_code, 8, byte_code.Length - 8)))
                {
                    zlib.CopyTo(inflated);
                }
                byte_code = inflated.ToArray();
            }

            // Signature, version and file length take 8 bytes; the frame size RECT follows, then
            // 2 bytes of frame rate and 2 of frame count.
            swfRectangle frame_size = new swfRectangle(byte_code, 8);
            body_position = 8 + frame_size.Length + 2 + 2;
        }
    }
}
