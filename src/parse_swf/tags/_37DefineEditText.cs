namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 37. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class _37DefineEditText:swfTag
	{
		private const int CODE = 37;
		private const string NAME = "DefineEditText";
		private const string COMMENT = "DefineEditText defines a dynamic or input text field"
			+br+"with its bounds, font, color, flags and initial text.";

		public _37DefineEditText()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new _37DefineEditText();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
