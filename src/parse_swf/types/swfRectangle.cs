/*
 * Parses a bounding rectangle from a byte array at a given offset. A 5-bit width is read from the
 * first byte, then four fields of that width follow: min x, max x, min y, max y. Each is kept in
 * twips and divided by 20 for pixels, and Length tells callers how many bytes to step past.
 */
using System;

namespace parse_swf.types
{
    /// <summary>
    /// SWF RECT
    /// </summary>
    public class swfRectangle
    {
        private byte[] source_bytes;
        /// <summary>
        /// Starts at 1 so the constructor can copy only the first byte to read the width, then
        /// holds the full byte count.
        /// </summary>
        private int bytes_length = 1;

        public int Length { get { return bytes_length; } }

        public int x_min_px;
        public int x_max_px;
        public int y_min_px;
        public int y_max_px;

        public int x_min_twips;
        public int x_max_twips;
        public int y_min_twips;
        public int y_max_twips;
        
        public swfRectangle(byte[] in_byte_code, long in_pos)
        {
            source_bytes = new byte[bytes_length];
            source_bytes[0] = in_byte_code[in_pos];

            int bit_pos = 0;

            swfUB field_width = new swfUB(source_bytes, 5, bit_pos);
            bit_pos += field_width.Length;

            // Five width bits plus four fields, rounded up to whole bytes; a width of 15 gives 65
            // bits, so 9 bytes.
            bytes_length = Convert.ToInt32(Math.Ceiling((5 + field_width.value_decimal * 4) / 8.0M));
            source_bytes = new byte[bytes_length];
            Array.Copy(in_byte_code, in_pos, source_bytes, 0, bytes_length);


            swfUB min_x = new swfUB(source_bytes, field_width.value_decimal, bit_pos);
            bit_pos += field_width.value_decimal;

            swfUB max_x = new swfUB(source_bytes, field_width.value_decimal, bit_pos);
            bit_pos += field_width.value_decimal;

            swfUB min_y = new swfUB(source_bytes, field_width.value_decimal, bit_pos);
            bit_pos += field_width.value_decimal;

            swfUB max_y = new swfUB(source_bytes, field_width.value_decimal, bit_pos);
            bit_pos += field_width.value_decimal;


            this.x_min_twips = min_x.value_decimal;
            // Integer division drops any fraction of a pixel, so 30 twips becomes 1.
            this.x_min_px = this.x_min_twips / 20;

            this.x_max_twips = max_x.value_decimal;
            this.x_max_px = this.x_max_twips / 20;

            this.y_min_twips = min_y.value_decimal;
            this.y_min_px = this.y_min_twips / 20;

            this.y_max_twips = max_y.value_decimal;
            this.y_max_px = this.y_max_twips / 20;
        }
    } // end class

} // end namespace
