using System;

using parse_swf;
using parse_swf.tags;

/// <summary>
/// Prints one line a tag of the SWF file named on the command line: position, length, code and
/// name.
/// </summary>
class ListTags
{
    static void Main(string[] args)
    {
        SwfBody body = new SwfBody(new SwfFile(args[0]));
        foreach (swfTag tag in body.itemsList)
        {
            Console.WriteLine(tag.position + "\t" + tag.length + "\t" + tag.code + "\t" + tag.name);
        }
    }
}
