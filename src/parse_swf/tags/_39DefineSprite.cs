namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 39. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class _39DefineSprite:swfTag
	{
		private const int CODE = 39;
		private const string NAME = "DefineSprite";
		private const string COMMENT = "DefineSprite defines a movie clip with its own frame count"
			+br+"and its own list of control tags, ended by an End tag.";

		public _39DefineSprite()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new _39DefineSprite();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
