/*
 * Reads and writes zero-terminated UTF-8 strings: text holds the decoded characters, source_bytes
 * the raw bytes including the terminator, and Length their count.
 */
using System;
using System.Text;

namespace parse_swf.types
{

    public class swfString
    {
        public byte[] source_bytes;

        public int Length { get { return bytes_length; } }
        public string text = "";
        private int bytes_length = 1;

        public swfString(byte[] in_byte_code, int in_pos)
        {
            // Finds the first zero byte at or after in_pos; for 'A','B',0 this gives bytes_length
            // 2, text "AB" and, once the terminator is counted, Length 3.
            for (int i = in_pos; i < in_byte_code.Length; i++)
            {
                if (in_byte_code[i] == 0)
                {
                    bytes_length = i - in_pos;
                    break;
                }
            }

            // Create new Array.
            Byte[] newBytes = new Byte[bytes_length];
            Array.Copy(in_byte_code, in_pos, newBytes, 0, newBytes.Length);

            this.text = byteArrayToString(newBytes);

            // Copies one more byte than the text so that the terminator is kept in source_bytes.
            source_bytes = new byte[bytes_length + 1];
            Array.Copy(in_byte_code, in_pos, source_bytes, 0, source_bytes.Length);

            bytes_length = source_bytes.Length;
        }

        public swfString(string in_string)
        {
            this.text = in_string;
            Byte[] arr = strToByteArray(in_string);

            // The extra array slot stays zero and serves as the terminator, so "é", two UTF-8
            // bytes, yields Length 3.
            source_bytes = new byte[arr.Length + 1];
            Array.Copy(arr, source_bytes, arr.Length);

            bytes_length = source_bytes.Length;
        }

        //convert string to byte array.
        public static byte[] strToByteArray(string str)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetBytes(str);
        }

        //convert byte array to string
        public static string byteArrayToString(Byte[] in_byte_arr)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetString(in_byte_arr);
        }
    }
}
