namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 0. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class EndTag:swfTag
	{
		private const int CODE = 0;
		private const string NAME = "End";
		private const string COMMENT = "End marks the end of the file, or of a sprite's list of tags."
			+br+"It has no body.";

		public EndTag()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new EndTag();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
