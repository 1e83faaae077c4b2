namespace parse_swf.types
{
	/// <summary>
	/// Unsigned 16-bit value, stored in the file low byte first.
	/// </summary>
	public class swfUI16
	{
		public byte[] source_bytes;
		public byte[] reversed_bytes;

		/// <summary>
		/// Reads the two bytes at in_pos; reversed_bytes holds them high byte first, so that swfUB
		/// reads the value's bits in order, e.g. 0x83 0x05 gives 0x0583.
		/// </summary>
		public swfUI16(byte[] in_bytes, int in_pos)
		{
			reversed_bytes = new byte[] { in_bytes[in_pos + 1], in_bytes[in_pos] };
		}

		public swfUI16(int value)
		{
			source_bytes = new byte[] { (byte)value, (byte)(value >> 8) };
		}
	}
}
