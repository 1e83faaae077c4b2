using System;

namespace ICSharpCode.SharpZipLib
{
    /// <summary>
    /// Archive error type. It derives from ApplicationException, so handlers catching that type
    /// also catch this one.
    /// </summary>
    public class ZipException : ApplicationException
    {
        // Summary: Initializes a new instance of the ICSharpCode.SharpZipLib.ZipException
        //          class.
        public ZipException() : base() { }

        // Summary: Initializes a new instance of the ICSharpCode.SharpZipLib.ZipException
        //          class, with a specified error message.
        //
        // Parameters:
        //   message:
        //     A message that describes the error.
        public ZipException(string msg) : base(msg) { }
    }
}
