using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 변환
{
    class 텍스트파일
    {
        public static void 문자열들로(string 파일경로, ref List<string> 문자열들)
        {
            // Clears first, so the list holds only this file's lines.
            문자열들.Clear();

            //BOM이 있으면 그 인코딩으로, 없으면 디폴트(ANSI)로 읽는다.
            문자열들.AddRange(File.ReadAllLines(파일경로, Encoding.Default));
        }//문자열들로(string 파일경로, ref List<string> 문자열들)
    }
}
