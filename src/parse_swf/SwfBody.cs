/*
 * Splits the SWF bytes after the header into a flat list of tag records as soon as a body is
 * constructed. Each record header gives its body length, which moves the scan to the next record.
 * A record whose id matches a template in the default list gets a clone of that template, which
 * then parses the bytes; any other record becomes a plain tag holding only its header, position
 * and length. The scan stops after the End tag, when fewer than two bytes remain, or when a record
 * would run past the end of the file.
 */
using System.ComponentModel;

using parse_swf.tags;
using parse_swf.types;


namespace parse_swf
{
    public class SwfBody
    {
        private int _pos;
        private int _len;
        private const string br = "\n\r";

        private SwfFile parent_swf;
        public BindingList<swfTag> itemsList = new BindingList<swfTag>();

        public const string BODY_NAME    = "SWF File Body";
        public const string BODY_COMMENT = "Основная часть файла." + br + "Состоит из отдельных разделов.";
        public int Length { get { return _len; } }
        public int Position { get { return _pos; } }

        public SwfBody(SwfFile in_swf)
        {
            this.parent_swf = in_swf;

            _pos = in_swf.body_position;
            // The body runs from body_position to the end of the file, so a 1000-byte file with
            // its body at 21 gives a length of 979.
            _len = in_swf.Length - _pos;

            traceTags();
        }

        public void traceTags()
        {
            int iter_pos = _pos;
            int tag_start = iter_pos;
            int end = _pos + _len;
            defaultTagsList dtl=new defaultTagsList();


            bool cycle = true;
            int i;
            while (cycle && end - iter_pos >= 2)
            {
                tag_start = iter_pos;
                swfRecordHeader rh = new swfRecordHeader(parent_swf.byte_code, iter_pos);
                // Sums are taken in long so a huge declared body length cannot wrap around; a
                // record that wraps or reaches past end stops the scan and is not added to the
                // list.
                long body_start = (long)iter_pos + rh.Length;
                long next_pos = body_start + rh.tag_body_length;
                if (next_pos < body_start || next_pos > end) break;
                iter_pos = (int)next_pos;

                swfTag st=null;

                for(i=0;i<dtl.Count;i++)
                {
                    swfTag template_tag=(swfTag)dtl[i];
                    if (rh.id == template_tag.code)
                    {
                        st = template_tag.clone();
                        st.header = rh;
                        st.length = iter_pos - tag_start;
                        st.position = tag_start;
                        st.parse(parent_swf.byte_code);
                    }
                }
                
                if(st==null)
                {
                    st=new swfTag(rh);
                    st.length = iter_pos - tag_start;
                    st.position = tag_start;
                }
                itemsList.Add(st);

                // A tag with id 0 is still added to the list, and then it ends the loop.
                if (rh.id == 0) cycle = false;
                
            }
        }
    }
}
