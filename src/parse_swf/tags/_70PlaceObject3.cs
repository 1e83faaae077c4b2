namespace parse_swf.tags
{
	/// <summary>
	/// Tag code 70. Only the code, name and comment are set; the body is not parsed here.
	/// </summary>
	public class _70PlaceObject3:swfTag
	{
		private const int CODE = 70;
		private const string NAME = "PlaceObject3";
		private const string COMMENT = "PlaceObject3 adds or changes a character on the display list, with the"
			+br+"filters, blend mode and class name that PlaceObject2 lacks.";

		public _70PlaceObject3()
		{
			_def_code = CODE;
		}

		/// <summary>
		/// Returns a fresh instance with no header or position copied.
		/// </summary>
		public override swfTag clone()
		{
			return new _70PlaceObject3();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
