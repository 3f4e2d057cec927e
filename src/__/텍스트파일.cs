using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 변환
{
    class 텍스트파일
    {
        public static void 문자열들로(string 파일경로, ref List<string> 문자열들)
        {
            문자열들.Clear();

            //BOM이 있으면 그 인코딩으로, 없으면 디폴트(ANSI)로 읽는다.
            StreamReader sr = new StreamReader(파일경로, Encoding.Default, true);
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
