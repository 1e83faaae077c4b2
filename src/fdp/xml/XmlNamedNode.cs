/*
 * Stores the name passed to its constructor in a private field.
 */
using System.Windows.Forms;

namespace fdp.xml
{
    class XmlNamedNode
    {
        private string _name = "";

        public XmlNamedNode(string in_name)
        {
            _name = in_name;
        }
    }
}
