/*
 * Writes small SWF files to temporary paths, plain or zlib-compressed, and checks that SwfBody
 * splits them into tags with the right codes, names, offsets and lengths. It also checks that the
 * scan stops at End and drops a record cut short by the end of the file.
 */
using System;
using System.IO;
using System.Linq;

using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using parse_swf;
using parse_swf.types;
using Xunit;

public class SwfBodyTests
{
    // A 550 x 400 pixel frame: 15-bit fields, 9 bytes.
    static readonly byte[] frame_rect = { 0x78, 0x00, 0x05, 0x5F, 0x00, 0x00, 0x0F, 0xA0, 0x00 };

    /// <summary>
    /// Builds a record of code in_id: the bytes of its swfRecordHeader, followed by an all-zero
    /// body of in_len bytes.
    /// </summary>
    static byte[] record(int in_id, int in_len)
    {
        return new swfRecordHeader(in_id, in_len).source_bytes.Concat(new byte[in_len]).ToArray();
    }

    // FileAttributes, an unknown code with a long header, DefineShape2, ShowFrame, End, and a
    // ShowFrame after the End that the scan must not reach.
    static readonly byte[] body = record(69, 4).Concat(record(77, 70)).Concat(record(22, 3))
        .Concat(record(1, 0)).Concat(record(0, 0)).Concat(record(1, 0)).ToArray();

    static string write_swf(byte[] in_body, bool in_compressed)
    {
        // After the frame rectangle come two bytes of frame rate and two of frame count, so the
        // tags start at 8 + 9 + 4 = 21.
        byte[] rest = frame_rect.Concat(new byte[] { 0, 24, 1, 0 }).Concat(in_body).ToArray();
        byte[] head = { (byte)(in_compressed ? 'C' : 'F'), (byte)'W', (byte)'S', 10 };
        // The length field counts the file uncompressed, so it is taken from rest before rest is
        // deflated.
        head = head.Concat(BitConverter.GetBytes(8 + rest.Length)).ToArray();
        if (in_compressed)
        {
            MemoryStream packed = new MemoryStream();
            // Disposing the deflater finishes the zlib stream, so packed is read only after the
            // using block ends.
            using (DeflaterOutputStream zlib = new DeflaterOutputStream(packed))
                zlib.Write(rest, 0, rest.Length);
            rest = packed.ToArray();
        }
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, head.Concat(rest).ToArray());
        return path;
    }

    static string[] entries(SwfBody in_body)
    {
        return in_body.itemsList.Select(t => t.code + " " + t.name + " " + t.position + " " + t.length).ToArray();
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void splits_plain_and_compressed_files_into_tags(bool in_compressed)
    {
        SwfBody swf = new SwfBody(new SwfFile(write_swf(body, in_compressed)));

        Assert.Equal(21, swf.Position);
        // Lengths include the header: code 77 with a 70-byte body gets the 6-byte header, 6 + 70 =
        // 76, so DefineShape2 starts at 27 + 76 = 103. The ShowFrame after End is not listed.
        Assert.Equal(new[] { "69 FileAttributes 21 6", "77 77 27 76", "22 DefineShape2 103 5",
                             "1 ShowFrame 108 2", "0 End 110 2" }, entries(swf));
    }

    [Fact]
    public void record_running_past_the_end_is_left_out()
    {
        // The second record claims 10 body bytes, but only 6 follow its header, so only the
        // ShowFrame at 21 is kept.
        byte[] cut = record(1, 0).Concat(record(22, 10).Take(8)).ToArray();
        SwfBody swf = new SwfBody(new SwfFile(write_swf(cut, false)));

        Assert.Equal(new[] { "1 ShowFrame 21 2" }, entries(swf));
    }
}
