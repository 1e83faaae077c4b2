namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Values are explicit and not contiguous, so casting an arbitrary number may give an undefined
	/// member.
	/// </summary>
	public enum CompressionMethod
	{
		/// <summary>
		/// The entry is stored (no compression)
		/// </summary>
		Stored = 0,  
		/// <summary>
		/// The entry is Deflated
		/// </summary>
		Deflated = 8,   
		/// <summary>
		/// The entry is Deflated using Deflate64(tm)
		/// </summary>
		Deflate64 = 9,  
		BZip2 = 11,
		/// <summary>
		/// The entry is encrypted using an AES algorithm
		/// </summary>
		WinZipAES = 99 
	}
}
