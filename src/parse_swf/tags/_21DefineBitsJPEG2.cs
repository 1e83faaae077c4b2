namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 21. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class _21DefineBitsJPEG2:swfTag
	{
		private const int CODE = 21;
		private const string NAME = "DefineBitsJPEG2";
		private const string COMMENT = "DefineBitsJPEG2 defines a bitmap character from JPEG data"
			+br+"that carries its own encoding tables.";

		public _21DefineBitsJPEG2()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new _21DefineBitsJPEG2();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
