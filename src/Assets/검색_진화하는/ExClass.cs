/*
 * Extension test for capitalised text: the first character changes under ToLower and the rest does
 * not.
 */
using UnityEngine;

namespace 검색_진화하는
{
    public static class ExClass
    {
        public static bool 맨앞글자만대문자인지(this string 원본문자열)
        {
            if (원본문자열.Length == 0) return false;

            // An empty remainder counts as lowercase, so "H" passes while "HeLLo" and "hello"
            // fail.
            string 첫번째글자만 = 원본문자열.Substring(0, 1);
            string 나머지문자열 = 원본문자열.Substring(1);

            // 첫번째 글자는 대문자이고 나머지는 전부 소문자이면
            if (첫번째글자만 != 첫번째글자만.ToLower() && 나머지문자열 == 나머지문자열.ToLower())
            {
                return true;
            }

            return false;
        }
    }
}
