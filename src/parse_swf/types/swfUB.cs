/*
 * Holds an unsigned bit field as a binary string, most significant bit first, and as an integer;
 * it is cut from bytes at a bit offset, built from an int cut to a width, or taken from a bit
 * string.
 */
using System;


namespace parse_swf.types
{
	internal class swfUB
	{
		private const string zeros = "00000000";
		public int value_decimal;
		public string value_binary;
		private int bits_length = 0;

		public int Length{get{return bits_length;}}

		public swfUB(byte[] in_bytes, int in_len, int in_pos)
		{
			bits_length = in_len;

			string bits = bytes2Bits(in_bytes);
			this.value_binary = bits.Substring(in_pos, in_len);
			this.value_decimal = (int)Convert.ToUInt32(value_binary, 2); 
		}

		public swfUB(int value, int in_len)
		{
			bits_length = in_len;

			byte[] bytes = BitConverter.GetBytes(value);
			Array.Reverse(bytes);
			string bits = bytes2Bits(bytes);

			this.value_binary   = limitBits(bits, in_len);
			this.value_decimal  = (int)Convert.ToUInt32(value_binary, 2); 
		}
		
		public swfUB(string in_string)
		{
			bits_length         = in_string.Length;
			this.value_binary   = in_string;
			this.value_decimal  = (int)Convert.ToUInt32(value_binary, 2); 
		}

		private static string bytes2Bits(byte[] arr)
		{
			string return_string = string.Empty;

			for(int i=0; i<arr.Length; i++)
			{
				return_string += limitBits(Convert.ToString(arr[i], 2), 8);
			}

			return return_string;
		}

		private static string limitBits(string in_string, int in_len) 
		{
			// Pads with whole bytes of zeros, then keeps the rightmost in_len bits: "101" at width
			// 8 becomes "00000101", and 70 at width 6 keeps "000110", which is 6.
			while(in_string.Length < in_len)
			{
				in_string = zeros + in_string;
			}
			
			int len = in_string.Length - in_len;
			in_string = in_string.Substring(len);
			
			return in_string;
		}
	}
}
