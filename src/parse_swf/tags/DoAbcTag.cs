namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 82. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class DoAbcTag:swfTag
	{
		private const int CODE = 82;
		private const string NAME = "DoABC";
		private const string COMMENT = "DoABC holds ActionScript 3 bytecode with a name"
			+br+"and a flag that says whether to run it at once.";

		public DoAbcTag()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new DoAbcTag();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
