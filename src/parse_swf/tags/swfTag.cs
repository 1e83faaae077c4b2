/*
 * Base tag type holding a numeric code, name, description, position, length and record header;
 * subclasses override clone, name and comment, while the header constructor takes its code from
 * the parsed header id.
 */
namespace parse_swf.tags
{
	public class swfTag
	{
		public const string br = "\n\r";
		public int _def_code = -1; 
		public string _def_name = ""; 
		public string _def_comment = "";
		private int _pos = 0;
		private int _len = 0;
		public parse_swf.types.swfRecordHeader header;

		public swfTag()
		{
		}

		public swfTag(parse_swf.types.swfRecordHeader in_head)
		{
			this._def_code = in_head.id;
			// The name falls back to the code in decimal, so header id 22 gives "22".
			this._def_name = _def_code.ToString();
		}

		public virtual void parse(byte[] in_bytes)
		{
		}
		
		public virtual swfTag clone()
		{
			return new swfTag();
		}

		public virtual int length
		{
			get {return _len;}
			set {this._len = value;}
		}
		public virtual int position
		{
			get {return _pos;}
			set {this._pos = value;}
		}
		public virtual int code
		{
			get {return _def_code;}
		}
		public virtual string name
		{
			get {return _def_name;}
		}
		public virtual string comment
		{
			get {return _def_comment;}
		}
	}
}
