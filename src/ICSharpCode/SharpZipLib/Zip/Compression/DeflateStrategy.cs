namespace ICSharpCode.SharpZipLib.Zip.Compression
{
	/// <summary>
	/// Default is zero, so an enum field that was never assigned selects the default strategy.
	/// </summary>
	public enum DeflateStrategy 
	{
		/// <summary>
		/// The default strategy.
		/// </summary>
		Default = 0,
		
		/// <summary>
		/// This strategy can be used when the data to be compressed
		/// during which match length is rather short in results a bad compression.
		/// </summary>
		Filtered = 1,
		
		/// <summary>
		/// This strategy will not look for Strings at all and will only 
		/// Huffman encode the input.
		/// </summary>
		HuffmanOnly = 2
	}
}
