namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 69. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class _69FileAttributes:swfTag
	{
		private const int CODE = 69;
		private const string NAME = "FileAttributes";
		private const string COMMENT = "FileAttributes holds flags for the whole file, such as ActionScript 3"
			+br+"and network access. It comes first in the body.";

		public _69FileAttributes()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new _69FileAttributes();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
