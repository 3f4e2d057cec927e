/*
 * Replaces the contents of the given list with the lines of a UTF-8 file.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 변환
{
    class UTF8파일
    {
        public static void 문자열들로(string 파일경로, ref List<string> 문자열들)
        {
            문자열들.Clear();
            문자열들.AddRange(File.ReadAllLines(파일경로, Encoding.UTF8));
        }//문자열들로(string 파일경로, ref List<string> 문자열들)
    }
}
