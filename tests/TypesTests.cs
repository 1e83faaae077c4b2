/*
 * Checks the type readers both ways: values are encoded to known bytes, then decoded from offset 1
 * behind a guard byte, to show that in_pos is honoured.
 */
using parse_swf.types;
using Xunit;

public class TypesTests
{
    /// <summary>
    /// For the short form, 22 &lt;&lt; 6 | 3 = 0x0583, stored low byte first. Length 100 uses the
    /// long form: the low six bits are all ones (0x137F), and a 4-byte length follows.
    /// </summary>
    [Theory]
    [InlineData(22, 3, new byte[] { 0x83, 0x05 })]
    [InlineData(77, 100, new byte[] { 0x7F, 0x13, 0x64, 0, 0, 0 })]
    public void record_header_encodes_and_decodes_short_and_long_forms(int in_id, int in_len, byte[] in_bytes)
    {
        Assert.Equal(in_bytes, new swfRecordHeader(in_id, in_len).source_bytes);

        byte[] at_one = new byte[in_bytes.Length + 1];
        in_bytes.CopyTo(at_one, 1);
        swfRecordHeader rh = new swfRecordHeader(at_one, 1);
        Assert.Equal(new[] { in_id, in_len, in_bytes.Length }, new[] { rh.id, rh.tag_body_length, rh.Length });
    }

    [Fact]
    public void rectangle_gives_twips_pixels_and_length()
    {
        // 0x78 gives 15-bit fields, and 5 + 4 * 15 = 65 bits round up to 9 bytes. Twips divided by
        // 20 give pixels. The 0xFF bytes at both ends must not be read.
        byte[] bytes = { 0xFF, 0x78, 0x01, 0x45, 0x5F, 0x00, 0x0A, 0x0F, 0xA0, 0x00, 0xFF };
        swfRectangle r = new swfRectangle(bytes, 1);

        Assert.Equal(new[] { 20, 11000, 40, 8000 }, new[] { r.x_min_twips, r.x_max_twips, r.y_min_twips, r.y_max_twips });
        Assert.Equal(new[] { 1, 550, 2, 400 }, new[] { r.x_min_px, r.x_max_px, r.y_min_px, r.y_max_px });
        Assert.Equal(9, r.Length);
    }

    [Fact]
    public void string_reads_up_to_its_terminator_and_encodes_one()
    {
        // Length counts the zero terminator, so "ab" takes 3 bytes.
        swfString read = new swfString(new byte[] { 0x7A, (byte)'a', (byte)'b', 0, 0x7A }, 1);
        Assert.Equal("ab", read.text);
        Assert.Equal(3, read.Length);

        Assert.Equal(new byte[] { (byte)'a', (byte)'b', 0 }, new swfString("ab").source_bytes);
    }
}
