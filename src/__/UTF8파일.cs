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

            StreamReader sr = new StreamReader(파일경로, Encoding.UTF8);
            string 한줄 = sr.ReadLine();
            while (한줄 != null)
            {
                문자열들.Add(한줄);
                한줄 = sr.ReadLine();
            }
            sr.Close();
        }//문자열들로(string 파일경로, ref List<string> 문자열들)
    }
}
