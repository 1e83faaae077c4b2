namespace parse_swf.types
{
	/// <summary>
	/// Unsigned 32-bit value, stored in the file low byte first.
	/// </summary>
	public class swfUI32
	{
		public int reversed_value;
		public byte[] source_bytes;
		public int Length{get{return bytes_length;}}
		private int bytes_length = 4;

		public swfUI32(byte[] in_bytes, int in_pos)
		{
			reversed_value = in_bytes[in_pos] | in_bytes[in_pos + 1] << 8
				| in_bytes[in_pos + 2] << 16 | in_bytes[in_pos + 3] << 24;
		}

		public swfUI32(int value)
		{
			source_bytes = new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
		}
	}
}
