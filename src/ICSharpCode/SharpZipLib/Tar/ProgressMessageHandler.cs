using System;

namespace ICSharpCode.SharpZipLib.Tar
{
	/// <summary>
	/// Delegate invoked during processing of an archive to indicate
	/// what entry is being dealt with and what sort of message is
    /// being passed.
	/// </summary>
	/// <param name="archive">The <see cref="TarArchive"/> for this archive.</param>
	/// <param name="entry">The <see cref="TarEntry"/> for this entry.</param>
	/// <param name="message">The message being reported.</param>
    public delegate void ProgressMessageHandler(TarArchive archive, TarEntry entry, string message);
}
