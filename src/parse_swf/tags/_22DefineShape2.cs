/*
 * Tag type for code 22; it reports a fixed name and description and produces fresh instances
 * through clone.
 */
namespace parse_swf.tags
{
	public class _22DefineShape2:swfTag 
	{
		private const int CODE = 22;
		private const string NAME = "DefineShape2";
		private const string COMMENT = "DefineShape2 extends the capabilities of DefineShape with the ability"
			+br+"to support more than 255 styles in the style list and multiple style lists in a single shape.";	

		public _22DefineShape2()
		{
			_def_code = CODE; 
		}

		/// <summary>
		/// Returns a new default instance, so position, length and header of this one are not
		/// carried over.
		/// </summary>
		public override swfTag clone()
		{
			return new _22DefineShape2();
		}

		public override string name{get{return NAME;}}
		public override string comment{get{return COMMENT;}}
	}
}
