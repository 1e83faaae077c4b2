namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 9. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class _09SetBackgroundColor:swfTag
	{
		private const int CODE = 9;
		private const string NAME = "SetBackgroundColor";
		private const string COMMENT = "SetBackgroundColor sets the background color of the display as an RGB value.";

		public _09SetBackgroundColor()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new _09SetBackgroundColor();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
