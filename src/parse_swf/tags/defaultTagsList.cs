/*
 * Holds one template instance for each recognised tag type. SwfBody compares each record's id with
 * these templates' codes and clones the matching template for parsing.
 */
using System.Collections;

namespace parse_swf.tags
{
	public class defaultTagsList:ArrayList	
	{
        public defaultTagsList()
        {
            Add(new EndTag());
            Add(new _01ShowFrame()); 
            Add(new _09SetBackgroundColor());   
            Add(new _21DefineBitsJPEG2());    
            Add(new _22DefineShape2()); 
            Add(new _39DefineSprite());
            Add(new _69FileAttributes());
            Add(new _70PlaceObject3());
            Add(new _37DefineEditText());
            Add(new DoAbcTag());
        }
	}
}
