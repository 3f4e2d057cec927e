/*
 * Writes a list as the lines of a UTF-8 file, replacing any existing file, or joins its strings
 * into one line.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 변환
{
    class 문자열들
    {
        public static void UTF8파일로(List<string> 문자열들, string 파일경로)
        {
            StreamWriter sw = new StreamWriter(파일경로, false, System.Text.Encoding.UTF8);
            foreach (string 한줄 in 문자열들)
            {
                sw.WriteLine(한줄);
            }
            sw.Close();
        }//UTF8파일로(List<string> 문자열들, string 파일경로)

        //문장단위로 나눈 문자열들을 띄어쓰기 하나로 이어서 한 단락으로 만든다.
        public static string 단락으로(List<string> 문자열들)
        {
            List<string> 문장들 = new List<string>();
            foreach (string 문장 in 문자열들)
            {
                if (문장.Trim() != string.Empty)
                {
                    문장들.Add(문장.Trim());
                }
            }

            // Blank entries are dropped and the rest trimmed: " a ", "" and "b" give "a b".
            return string.Join(" ", 문장들);
        }//단락으로(List<string> 문자열들)
    }
}
