/*
 * Reads or builds a tag record header: 10 bits of tag id, then 6 bits of body length, where 63
 * means a 4-byte length follows, low byte first. Both constructors leave the 2 or 6 raw header
 * bytes in source_bytes and that count in Length.
 */
using System;

namespace parse_swf.types
{
	public class swfRecordHeader
	{
		public int id = 0;
		public int tag_body_length = 0;
		public byte[] source_bytes; 
		public int Length{get{return bytes_length;}}
		private int bytes_length = 2;

		public swfRecordHeader(byte[] in_bytes, int in_pos)
		{
			swfUI16 id_and_length = new swfUI16(in_bytes, in_pos);
			
			int bit_pos = 0;
			swfUB id_ub   = new swfUB(id_and_length.reversed_bytes, 10, bit_pos);
			bit_pos    += id_ub.Length;

			swfUB size_ub = new swfUB(id_and_length.reversed_bytes, 6 , bit_pos);
			bit_pos    += size_ub.Length;

			this.id       = id_ub.value_decimal;
			
			// Size values 0 to 62 are the body length itself; 63 switches to the long form read
			// from the four bytes after the 16-bit field.
			if(size_ub.value_decimal < 63)
			{
				source_bytes = new byte[2];
				Array.Copy(in_bytes, in_pos, source_bytes, 0, source_bytes.Length);
				
				this.tag_body_length = size_ub.value_decimal;
			}
			else 
			{
				source_bytes = new byte[6];
				Array.Copy(in_bytes, in_pos, source_bytes, 0, source_bytes.Length);
				
				swfUI32 long_length = new swfUI32(in_bytes, in_pos + 2);
				this.tag_body_length = long_length.reversed_value;
			}

			bytes_length = source_bytes.Length;
		}

		public swfRecordHeader(int in_id, int in_len)
		{
			swfUB id   = new swfUB(in_id, 10);
			swfUB size;
			swfUI32 long_length = null;

			if(in_len < 62)
			{
				size       = new swfUB(in_len, 6);
				source_bytes = new byte[2];
			}
			else 
			{
				size       = new swfUB(63, 6);
				long_length = new swfUI32(in_len);
				source_bytes = new byte[6];
			}

			// Concatenates the 10-bit id and 6-bit size strings; id 22 and length 10 give
			// 0000010110001010, which is 1418, or 22 times 64 plus 10.
			swfUB id_and_length_bits = new swfUB(id.value_binary + size.value_binary);
			swfUI16 id_and_length = new swfUI16(id_and_length_bits.value_decimal);

			Array.Copy(id_and_length.source_bytes, source_bytes, id_and_length.source_bytes.Length);

			if(source_bytes.Length == 6)
			{
				Array.Copy(long_length.source_bytes, 0, source_bytes, 2, long_length.Length);
			}

			this.id	           = in_id;
			this.tag_body_length = in_len;
			this.bytes_length    = source_bytes.Length;
		}
	}
}
