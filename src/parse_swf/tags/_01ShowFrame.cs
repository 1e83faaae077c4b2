namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 1. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class _01ShowFrame:swfTag
	{
		private const int CODE = 1;
		private const string NAME = "ShowFrame";
		private const string COMMENT = "ShowFrame shows the frame built from the display list so far. It has no body.";

		public _01ShowFrame()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new _01ShowFrame();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
