/*
 * Parses, splits and rebuilds text for a Unity program that handles question blocks in a tag
 * markup, where <CAKE> blocks hold T, Q, TR, A0 to A5, HEAD and <SUGAR> sections and answers are
 * marked like '정답 ①번'. Text arrives from a web download or a decoded string, is cut into blocks
 * and tag bodies, split into words or sentences, and put back together. The restore routines
 * choose a branch from the Q wording and rebuild the passage with the answer filled in. The three
 * sentence splitters pass each word through an abbreviation mask, then an ordered chain of quote
 * and punctuation tests, then an unmask step, and that order must be kept. No state is shared
 * between calls; list results come back through ref parameters, and some methods clear the list
 * first while others only append to it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;

using UnityEngine;

using System.Text;

namespace 변환
{
    /// <summary>
    /// Holds only static methods, so callers reach everything as 문자열.Name. The restore code passes
    /// sentence lists to 문자열들.단락으로 and works on the string it returns.
    /// </summary>
    class 문자열
    {
        #region"인터넷내용 가져오기 등"

        /// <summary>
        /// Downloads a page as UTF-8 text and returns only the part between the markers 내용시작 and
        /// 내용끝. It returns null when the address is empty, when the markers are missing, or when
        /// any step throws. The catch below swallows every exception, so callers only see null, and
        /// the Unity console shows which numbered log line was reached.
        /// </summary>
        public static string 웹DB가져오기(string 웹주소)
        {
            // Only the empty string is rejected here. A null address passes this test and fails
            // inside the try, where WebRequest.Create throws and the catch returns null.
            if (웹주소 == string.Empty)
            {
                return null;
            }

            Debug.Log("0");

            // Starts as null and grows by string concatenation. If the response body is empty, the
            // loop never appends, the later Replace call throws on null, and the catch turns that
            // into a null result.
            string returnValue = null;

            try
            {
                Debug.Log(웹주소);
                // WebRequest.Create chooses a request type from the address scheme; an unsupported
                // scheme throws NotSupportedException, which the catch handles like any other
                // failure.
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(웹주소);
                // The value is in milliseconds and applies to GetResponse. When it runs out, a
                // WebException is thrown and the method returns null through the catch.
                webRequest.Timeout = 10000;//10초 동안의 타임 아웃.
                System.Net.WebResponse webResponse = webRequest.GetResponse();
                Stream dataStream = webResponse.GetResponseStream();
                // The body is decoded as UTF-8 whatever charset the server declares, so pages sent
                // in another encoding come back garbled rather than failing.
                Encoding encode = Encoding.GetEncoding("UTF-8");
                StreamReader streamReader = new StreamReader(dataStream, encode);
                // Reads in 256-character chunks. Read returns 0 only at the end of the stream,
                // which ends the loop; a short read in the middle just produces a shorter chunk.
                char[] cBuffer = new char[256];
                int count = streamReader.Read(cBuffer, 0, 256);
                while (count > 0)
                {
                    // Only the first count characters are new on each pass; the rest of the buffer
                    // may still hold characters from the previous chunk, so the length argument is
                    // required.
                    string str = new string(cBuffer, 0, count);
                    returnValue += str;
                    count = streamReader.Read(cBuffer, 0, 256);
                }
                streamReader.Close();
                webResponse.Close();

                // The markers wrapped in the meta attribute are erased first, together with the
                // closing form, so the IndexOf calls below find the bare occurrences of the
                // markers elsewhere in the page and not the ones inside the meta tag.
                returnValue = returnValue.Replace("<meta content='내용시작", string.Empty);
                returnValue = returnValue.Replace("내용끝'", string.Empty);

                //내용시작 ~ 내용끝 사이의 값만 가져온다.
                int pos1 = returnValue.IndexOf("내용시작");
                // IndexOf returns the first occurrence, so when a page has several marked regions
                // only the first opening marker and the first closing marker are used.
                int pos2 = returnValue.IndexOf("내용끝");
                // The slice starts five characters past the opening marker (its four characters
                // plus one more) and is six characters shorter than the gap, which also drops one
                // character before the closing marker. For '내용시작\nabc\n내용끝', pos1 is 0 and pos2 is
                // 9, so Substring(5, 3) gives 'abc'. If the closing marker comes too soon, the
                // length is negative, Substring throws, and the catch returns null.
                if (pos1 != -1 && pos2 != -1)
                {
                    //내용시작 ~ 내용끝 사이의 값을 반환한다.
                    returnValue = returnValue.Substring(pos1 + 5, pos2 - pos1 - 6);
                    Debug.Log(returnValue);
                }
                else
                {
                    // Reached when either bare marker is missing after the meta wrappers were
                    // removed. The log value separates this case from the exception path below.
                    Debug.Log("1");
                    return null;
                }

            }
            catch
            {
                // Any exception from the request, the read or the slicing ends here, including
                // WebException, ArgumentOutOfRangeException from Substring, and the null-reference
                // case of an empty body.
                Debug.Log("2");
                return null;
            }

            return returnValue;
        }
        #endregion"인터넷내용 가져오기 등"

        /// <summary>
        /// Reverses a text encoding. It strips the 내용시작/내용끝 framing lines, undoes a vowel rotation
        /// and a Hangul syllable rotation, and turns numeric character references back into the
        /// symbols written beside them. Every step is a plain Replace applied to the output of the
        /// one before, so the order of the lines is part of the decoding and must be kept.
        /// </summary>
        public static string 복호화(string 복호화이전)
        {
            // A null argument makes the first Replace call throw NullReferenceException; an empty
            // string comes back empty.
            string 복호화이후 = 복호화이전;
            //제일 처음에 있는 내용시작, 끝에 내용끝을 삭제 - \r도 있고 없을 수 있으니 각각 모두 지워준다.
            복호화이후 = 복호화이후.Replace("내용시작\r\n", string.Empty);
            // Runs after the CRLF form so that a CRLF pair is removed in one piece. Removing the
            // bare \r first would leave a stray \n in front of the text. The closing-marker lines
            // follow the same longest-first order.
            복호화이후 = 복호화이후.Replace("내용시작\n", string.Empty);
            복호화이후 = 복호화이후.Replace("내용시작\r", string.Empty);
            // The closing marker is removed together with the line break in front of it, so the
            // decoded text does not end with an extra empty line.
            복호화이후 = 복호화이후.Replace("\r\n내용끝", string.Empty);
            복호화이후 = 복호화이후.Replace("\r내용끝", string.Empty);
            복호화이후 = 복호화이후.Replace("\n내용끝", string.Empty);

            // Rotates the vowels back: a becomes u, e becomes a, i becomes e, o becomes i and u
            // becomes o. Because each Replace sees the result of the previous one, a is parked on
            // the placeholder ⓤ first; otherwise it would become u and then go on to o. For
            // example 'hallo' decodes to 'hulli'. Any ⓤ already in the input also ends as u.
            복호화이후 = 복호화이후.Replace("a", "ⓤ");
            복호화이후 = 복호화이후.Replace("e", "a");
            복호화이후 = 복호화이후.Replace("i", "e");
            복호화이후 = 복호화이후.Replace("o", "i");
            복호화이후 = 복호화이후.Replace("u", "o");
            복호화이후 = 복호화이후.Replace("ⓤ", "u");

            // Rotates twelve Hangul syllables in the same way, parking 한 on ⒩ until the end, where
            // it becomes 는. Each line maps a syllable to the one replaced a line earlier: 이
            // becomes 한, 로 becomes 이, and so on down to 는 becoming 다. Reordering these lines
            // changes the mapping.
            복호화이후 = 복호화이후.Replace("한", "⒩");
            복호화이후 = 복호화이후.Replace("이", "한");
            복호화이후 = 복호화이후.Replace("로", "이");
            복호화이후 = 복호화이후.Replace("가", "로");
            복호화이후 = 복호화이후.Replace("을", "가");
            복호화이후 = 복호화이후.Replace("은", "을");
            복호화이후 = 복호화이후.Replace("를", "은");
            복호화이후 = 복호화이후.Replace("의", "를");
            복호화이후 = 복호화이후.Replace("음", "의");
            복호화이후 = 복호화이후.Replace("에", "음");
            복호화이후 = 복호화이후.Replace("다", "에");
            복호화이후 = 복호화이후.Replace("는", "다");
            복호화이후 = 복호화이후.Replace("⒩", "는");

            //탭.
            복호화이후 = 복호화이후.Replace("㈋", "\t");
            //\t
            복호화이후 = 복호화이후.Replace("&#12811;", "\t");

            // The remaining lines turn numeric character references back into the characters
            // written beside them. Each reference is matched as literal text, so a different
            // spelling of the same reference, such as the hexadecimal form, is left untouched.
            복호화이후 = 복호화이후.Replace("&#12904;", "㉨");
            복호화이후 = 복호화이후.Replace("&#9442;", "ⓢ");
            복호화이후 = 복호화이후.Replace("&#9445;", "ⓥ");
            복호화이후 = 복호화이후.Replace("&#9438;", "ⓞ");
            복호화이후 = 복호화이후.Replace("&#9426;", "ⓒ");
            복호화이후 = 복호화이후.Replace("&#9447;", "ⓧ");
            복호화이후 = 복호화이후.Replace("&#9432;", "ⓘ");
            복호화이후 = 복호화이후.Replace("&#9427;", "ⓓ");

            // Circled digits are restored here, so decoded text carries the ① to ⑤ marks that the
            // answer lookups later in this class search for.
            복호화이후 = 복호화이후.Replace("&#9312;", "①");
            복호화이후 = 복호화이후.Replace("&#9313;", "②");
            복호화이후 = 복호화이후.Replace("&#9314;", "③");
            복호화이후 = 복호화이후.Replace("&#9315;", "④");
            복호화이후 = 복호화이후.Replace("&#9316;", "⑤");

            //’ 작은 따옴표
            복호화이후 = 복호화이후.Replace("&#8216;", "‘");
            복호화이후 = 복호화이후.Replace("&#8217;", "’");
            //나머지 xml특수문자 기호.
            복호화이후 = 복호화이후.Replace("&#8220;", "“");
            복호화이후 = 복호화이후.Replace("&#8221;", "”");
            복호화이후 = 복호화이후.Replace("&#8230;", "…");
            복호화이후 = 복호화이후.Replace("&#8213;", "―");
            복호화이후 = 복호화이후.Replace("&#173;", "-");
            복호화이후 = 복호화이후.Replace("&#8242;", "′");
            복호화이후 = 복호화이후.Replace("&#215;", "×");
            복호화이후 = 복호화이후.Replace("&#65293;", "－");
            복호화이후 = 복호화이후.Replace("&#9472;", "─");
            복호화이후 = 복호화이후.Replace("&#9660;", "▼");
            복호화이후 = 복호화이후.Replace("&#8226;", "•");

            // 유니코드에서는 이렇게 탭이 있었다.
            복호화이후 = 복호화이후.Replace("&#12288;", "\u3000");
            복호화이후 = 복호화이후.Replace("&#9632;", "■");

            복호화이후 = 복호화이후.Replace("&#176;", "°");
            복호화이후 = 복호화이후.Replace("&#183;", "·");
            복호화이후 = 복호화이후.Replace("&#9829;", "♥");

            return 복호화이후;
        }//문자열.복호화(string 복호화이전)

        /// <summary>
        /// Returns the text before the first '|', so 'ab|cd|e' gives 'ab'. Without any '|' it
        /// returns an empty string, the same result as for a string that starts with '|'.
        /// </summary>
        public static string 구분자왼쪽(string 문자열)
        {
            if (문자열.Contains("|"))
            {
                return 문자열.Substring(0, 문자열.IndexOf("|"));
            }
            return string.Empty;
        } //구분자왼쪽(string 문자열)

        /// <summary>
        /// Returns everything after the first '|', so 'ab|cd|e' gives 'cd|e'. With no '|' it
        /// returns empty, the same result as for a string that ends in '|'.
        /// </summary>
        public static string 구분자오른쪽(string 문자열)
        {
            if (문자열.Contains("|"))
            {
                return 문자열.Substring(문자열.IndexOf("|") + 1);
            }
            return string.Empty;
        } //구분자오른쪽(string 문자열)

        /// <summary>
        /// Writes the string with Encoding.Default, whose code page depends on the runtime and the
        /// system. FileMode.Create replaces an existing file, and the writer is closed before the
        /// stream it wraps.
        /// </summary>
        public static void Ansi파일로(string 문자열, string 파일경로)
        {
            FileStream fs = new FileStream(파일경로, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default); //디폴트, 혹은 ANSI
            sw.Write(문자열);
            sw.Flush();
            sw.Close();
            fs.Close();
        }//Ansi파일로(string 문자열, string 파일경로)

        /// <summary>
        /// Overwrites the file, because append is false, using Encoding.UTF8, which puts a byte
        /// order mark at the start of the new file.
        /// </summary>
        public static void UTF8파일로(string 문자열, string 파일경로)
        {
            StreamWriter sw = new StreamWriter(파일경로, false, System.Text.Encoding.UTF8);
            sw.Write(문자열);
            sw.Close();
        }//UTF8파일로(string 문자열, string 파일경로)

        /// <summary>
        /// Writes UTF-16 little-endian through Encoding.Unicode, including its byte order mark, and
        /// replaces any existing file.
        /// </summary>
        public static void 유니코드파일로(string 문자열, string 파일경로)
        {
            FileStream fs = new FileStream(파일경로, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);
            sw.Write(문자열);
            sw.Flush();
            sw.Close();
            fs.Close();

        }//유니코드파일로(string 문자열, string 파일경로)

        /// <summary>
        /// Same steps as 유니코드파일로, but writes UTF-16 with big-endian byte order and the matching
        /// byte order mark.
        /// </summary>
        public static void 유니코드BigEndian파일로(string 문자열, string 파일경로)
        {
            FileStream fs = new FileStream(파일경로, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.BigEndianUnicode);
            sw.Write(문자열);
            sw.Flush();
            sw.Close();
            fs.Close();

        }//유니코드BigEndian파일로(string 문자열, string 파일경로)



        /// <summary>
        /// Cuts a digit string into twelve-character chunks counted from the right and stores them
        /// as doubles, least significant chunk in slot 0; the leftmost chunk may be shorter. An
        /// array whose length is not 1000 is left exactly as it was, not even cleared.
        /// </summary>
        public static void Double1000배열로(string 문자열, ref double[] Double1000배열)
        {
            if (Double1000배열.Length != 1000)
            {
                return;
            }
            // Every slot is reset to zero first, so slots past the chunk count read as zero
            // instead of keeping values from an earlier call.
            for (int x = 0; x < 1000; x++)
            {
                Double1000배열[x] = 0;
            }

            // 교환용2 becomes the ceiling of length / 12. For 30 characters, 30 / 12 = 2.5, the
            // integer part is 2, and the fraction 0.5 is not zero, so it becomes 3. For 24
            // characters the fraction is zero and it stays 2. An empty string gives 0, and no slot
            // is filled.
            double 자리수 = 문자열.Length;
            double 교환용 = 자리수 / 12;
            int 교환용2 = (int)교환용;
            double 교환용3 = 교환용 - 교환용2;
            if (교환용3 != 0)
            {
                교환용2++;
            }//교환용3 != 0

            // With 30 characters, x = 0 reads Substring(18, 12), x = 1 reads Substring(6, 12), and
            // the last pass x = 2 reads Substring(0, 30 - 24), the six leftmost characters. Input
            // longer than 12000 characters would need a slot past 999 and throws
            // IndexOutOfRangeException.
            for (int x = 0; x < 교환용2; x++)
            {
                if (x != 교환용2 - 1)
                {
                    Double1000배열[x] = System.Convert.ToDouble(문자열.Substring(문자열.Length - 12 - 12 * x, 12));
                }//x != 교환용2 - 1
                else
                {
                    // The last chunk takes whatever is left on the left side, between 1 and 12
                    // characters.
                    Double1000배열[x] = System.Convert.ToDouble(문자열.Substring(0, 문자열.Length - 12 * x));
                }//else
            }//for x 배열 배열만큼 돌려봄.

        }//Double1000배열로(string 문자열, ref double[] Double1000배열)

        /// <summary>
        /// Replaces 바뀌어질것 with 바꿀것 everywhere except inside up to three protected strings. Each
        /// non-empty exception is first swapped for a literal placeholder word (예외1, 예외2, 예외3),
        /// then the main replacement runs, then the placeholders are swapped back. For 'cat
        /// category', replacing 'cat' with 'dog' while protecting 'category' gives 'dog category'.
        /// Empty exceptions are skipped because Replace rejects an empty search string.
        /// </summary>
        public static string 상황봐서바꾸기(string 전체문자열, string 바뀌어질것, string 바꿀것, string 예외1, string 예외2, string 예외3)
        {
            if (예외1 != string.Empty)
            {
                전체문자열 = 전체문자열.Replace(예외1, "예외1");
            }
            if (예외2 != string.Empty)
            {
                전체문자열 = 전체문자열.Replace(예외2, "예외2");
            }
            if (예외3 != string.Empty)
            {
                전체문자열 = 전체문자열.Replace(예외3, "예외3");
            }
            // The main replacement only sees the placeholders, so it must stay strictly between
            // the protect and restore steps; if it moved, it could change the protected text.
            전체문자열 = 전체문자열.Replace(바뀌어질것, 바꿀것);
            if (예외1 != string.Empty)
            {
                전체문자열 = 전체문자열.Replace("예외1", 예외1);
            }
            if (예외2 != string.Empty)
            {
                전체문자열 = 전체문자열.Replace("예외2", 예외2);
            }
            if (예외3 != string.Empty)
            {
                전체문자열 = 전체문자열.Replace("예외3", 예외3);
            }

            return 전체문자열;
        }//string 상황봐서바꾸기(string 전체문자열, string 바뀌어질것, string 바꿀것, string 예외1, string 예외2, string 예외3)

        /// <summary>
        /// Reports which of . , ! ? ends the string by returning that single character. Any other
        /// ending, an empty string, or null (which Right turns into empty) gives an empty string.
        /// </summary>
        public static string 오른쪽불필요문자(string 문자열)
        {
            if (Right(문자열, 1) == ".")
            {
                return ".";
            }
            else if (Right(문자열, 1) == ",")
            {
                return ",";
            }
            else if (Right(문자열, 1) == "!")
            {
                return "!";
            }
            else if (Right(문자열, 1) == "?")
            {
                return "?";
            }

            return string.Empty;
        }//문자열.오른쪽불필요문자(string 문자열)

        /// <summary>
        /// Strips a fixed set of punctuation, quote and bracket characters, keeping letters,
        /// digits, spaces, hyphens, ASCII apostrophes and anything else not listed. Each Replace
        /// removes every occurrence, so 'Hi, (you)!' becomes 'Hi you'.
        /// </summary>
        public static string 불필요문자제거(string 문자열)
        {
            string S = 문자열;
            S = S.Replace(",", string.Empty);
            S = S.Replace("?", string.Empty);
            S = S.Replace(".", string.Empty);
            S = S.Replace(",", string.Empty);
            S = S.Replace("\"", string.Empty);
            S = S.Replace("“", string.Empty);
            S = S.Replace("”", string.Empty);
            S = S.Replace("!", string.Empty);
            S = S.Replace("[", string.Empty);
            S = S.Replace("]", string.Empty);
            S = S.Replace("(", string.Empty);
            S = S.Replace(")", string.Empty);
            S = S.Replace("‘", string.Empty);
            S = S.Replace("’", string.Empty);
            S = S.Replace("“", string.Empty);
            S = S.Replace("”", string.Empty);
            S = S.Replace(">", string.Empty);
            S = S.Replace("<", string.Empty);
            S = S.Replace(":", string.Empty);
            S = S.Replace(";", string.Empty);
            S = S.Replace("*", string.Empty);
            S = S.Replace("/", string.Empty);
            S = S.Replace("%", string.Empty);
            S = S.Replace("$", string.Empty);
            S = S.Replace("~", string.Empty);
            S = S.Replace("|", string.Empty);
            S = S.Replace("^", string.Empty);

            return S;
        }//불필요문자제거(string 문자열)

        /// <summary>
        /// Does the same punctuation stripping, then removes bracketed question markers through
        /// 문제표지제거, leftover braces, the circled marker letters, and a list of Korean label words.
        /// The labels are removed wherever they occur, even inside ordinary words, because these
        /// are plain Replace calls and not whole-word matches.
        /// </summary>
        public static string 불필요문자와문법표지제거(string 문자열)
        {
            string S = 문자열;
            S = S.Replace(",", string.Empty);
            S = S.Replace("?", string.Empty);
            S = S.Replace(".", string.Empty);
            S = S.Replace(",", string.Empty);
            S = S.Replace("\"", string.Empty);
            S = S.Replace("!", string.Empty);
            S = S.Replace("[", string.Empty);
            S = S.Replace("]", string.Empty);
            S = S.Replace("(", string.Empty);
            S = S.Replace(")", string.Empty);
            S = S.Replace("‘", string.Empty);
            S = S.Replace("’", string.Empty);
            S = S.Replace("“", string.Empty);
            S = S.Replace("”", string.Empty);
            S = S.Replace(">", string.Empty);
            S = S.Replace("<", string.Empty);
            S = S.Replace(":", string.Empty);
            S = S.Replace(";", string.Empty);
            S = S.Replace("*", string.Empty);
            S = S.Replace("/", string.Empty);
            S = S.Replace("%", string.Empty);
            S = S.Replace("$", string.Empty);
            S = S.Replace("~", string.Empty);
            S = S.Replace("|", string.Empty);
            S = S.Replace("^", string.Empty);

            // 문제표지제거
            S = 문제표지제거(S);
            S = S.Replace("{", string.Empty);
            S = S.Replace("}", string.Empty);
            S = S.Replace("ⓢ", string.Empty);
            S = S.Replace("ⓥ", string.Empty);
            S = S.Replace("ⓞ", string.Empty);
            S = S.Replace("ⓒ", string.Empty);
            S = S.Replace("ⓧ", string.Empty);
            S = S.Replace("㉨", string.Empty);
            S = S.Replace("지시", string.Empty);
            S = S.Replace("/주제", string.Empty);
            S = S.Replace("주제", string.Empty);
            S = S.Replace("제목", string.Empty);
            S = S.Replace("속담", string.Empty);
            S = S.Replace("빈칸", string.Empty);
            S = S.Replace("/빈칸", string.Empty);
            S = S.Replace("요약", string.Empty);
            S = S.Replace("어법", string.Empty);
            S = S.Replace("어휘", string.Empty);
            S = S.Replace("분위기", string.Empty);
            S = S.Replace("일치", string.Empty);
            S = S.Replace("흐름", string.Empty);



            return S;
        }//불필요문자와문법표지제거(string 문자열)

        /// <summary>
        /// Builds one entry per word that gives the zero-based index of the sentence holding that
        /// word. Sentences come from 문장단위의_문자열들로_개행문자나오면문장취급 and words from 어절들로, so 'I run. You
        /// walk fast.' gives 0, 0, 1, 1, 1. The list is cleared first, so it reflects only this
        /// call.
        /// </summary>
        public static void 어절이_몇번째문장인지_매김(string 문법표지를제거한문자열, ref List<int> 어절이_몇번째문장인지_매긴_리스트)
        {
            어절이_몇번째문장인지_매긴_리스트.Clear();
            List<string> 문장단위의_문자열들 = new List<string>();
            문장단위의_문자열들로_개행문자나오면문장취급(문법표지를제거한문자열, ref 문장단위의_문자열들);
            // num counts sentences, not words. It goes up once per sentence even when a sentence
            // splits into no words.
            int num = 0;
            foreach (string STR in 문장단위의_문자열들)
            {
                List<string> 어절들 = new List<string>();
                어절들로(STR, ref 어절들);

                for (int i = 0; i < 어절들.Count; i++)
                {
                    어절이_몇번째문장인지_매긴_리스트.Add(num);
                }
                num++;
            }
        }

        /// <summary>
        /// Splits on line breaks after turning CRLF and lone CR into LF, so 'a\r\nb\rc' gives a, b
        /// and c. Empty pieces are kept, for example the one after a final newline. A null or empty
        /// input returns before Clear, so the list keeps whatever it already held.
        /// </summary>
        public static void 개행문자로_구분한_문자열들로(string 문자열, ref List<string> 문자열들)
        {
            if (string.IsNullOrEmpty(문자열))
            {
                return;
            }

            문자열들.Clear();

            //\r 관련 예외처리. 기본적으로 개행문자를 \n으로 만든다.
            문자열 = 문자열.Replace("\r\n", "\n");
            // CRLF has to be collapsed before the lone-CR replacement; in the other order each
            // CRLF would become two line breaks and add an empty piece.
            문자열 = 문자열.Replace("\r", "\n");

            // The pattern is one newline character with no special regex meaning, so this acts as
            // a plain split; IgnoreCase has no effect on it.
            string[] pieces = Regex.Split(문자열, "\n", RegexOptions.IgnoreCase);

            foreach (string 문자열s in pieces)
            {
                문자열들.Add(문자열s);
            }
        }//개행문자로_구분한_문자열들로(string 문자열, ref List<string> 문자열들)


        /// <summary>
        /// Breaks text into sentences, treats every line break as a sentence end, and drops tabs.
        /// Line breaks and tabs are first turned into marker words, runs of spaces and repeated
        /// line-break markers are collapsed, and the text is split on single spaces. Each word is
        /// then masked by 문장단위_문자열만들기_전처리, checked against an ordered chain of quote and
        /// punctuation rules, unmasked by 문장단위_문자열만들기_후처리, and added to the current sentence; some
        /// rules also close the sentence. The output list is appended to, not cleared.
        /// </summary>
        public static void 문장단위의_문자열들로_개행문자나오면문장취급(string 문자열, ref List<string> 문장단위의_문자열들)
        {

            //\r이 나왔을 때는 전처리로 ' ENTER엔터ENTER '로 바꿔준다.
            //\n이 나왔을 때는 전처리로 ' ENTER엔터ENTER '로 바꿔준다.
            //(보통 \r\n 이렇게 두 개가 동시에 나올 것이다...)
            //'ENTER엔터ENTER '가 연속으로 2개 나오면 1개만 남겨준다.
            문자열 = 문자열.Replace("\r", " ENTER엔터ENTER ");
            // The markers are padded with spaces so they split off as words of their own even when
            // a line break touches text, as in 'end.\nNext'.
            문자열 = 문자열.Replace("\n", " ENTER엔터ENTER ");
            문자열 = 문자열.Replace("\t", " TAB탭TAB ");

            // Doubled spaces must be collapsed before the ENTER merge below, because its search
            // text expects exactly one space between two markers.
            while (문자열.Contains("  "))//연속으로 공백이 있으면
            {
                //순서대로 합쳐준다.
                문자열 = 문자열.Replace("  ", " ");
            }

            // A CRLF pair produces two markers in a row. Merging them keeps one line break from
            // counting twice, though the \r branch below skips empty sentences anyway.
            while (문자열.Contains("ENTER엔터ENTER ENTER엔터ENTER"))//연속으로 ENTER가 있으면
            {
                //순서대로 합쳐준다.
                문자열 = 문자열.Replace("ENTER엔터ENTER ENTER엔터ENTER", "ENTER엔터ENTER");
            }



            //I am.과 같이 임시로 분리되면 안되는 단어들 처리.
            문자열.Replace("I am.", "I_am.");

            //구분자로 분리한다.
            string[] pieces = Regex.Split(문자열, " ", RegexOptions.IgnoreCase);

            //ENTER엔터ENTER도 하나의 단어처럼 리스트 처리해야하니까.
            //리스트를 한개 만들어주고
            List<string> words = new List<string>();

            //분리 완료됐으면 리스트에 집어넣고
            foreach (string word in pieces)
            {
                // Markers become the control characters the sentence loop tests for. Every other
                // piece is trimmed and empty ones are dropped, which removes the empty strings
                // Regex.Split gives for a leading or trailing space.
                if (word == "ENTER엔터ENTER")//ENTER엔터ENTER를 \r로 변경
                {
                    words.Add("\r");
                }
                else if (word == "TAB탭TAB")//TAB탭TAB를 \t로 변경
                {
                    words.Add("\t");
                }
                else
                {
                    if (word.Trim() != string.Empty)//빈칸이 아닐 때만 넣어줌.
                    {
                        words.Add(word.Trim());
                    }
                }
            }



            // sentenceStr collects the words of the sentence being built. isFindedQuote records
            // that a quote has opened and not yet closed; it carries across words and across line
            // breaks, since the \r branch does not reset it. Single and double quotes share this
            // one flag.
            string sentenceStr = string.Empty;
            string nextWord;
            bool isFindedQuote = false;

            for (int i = 0; i < words.Count; i++)//글자들 중에서
            {
                string word = words[i];


                // nextWord is the unmasked word that follows, or empty for the last word. Both the
                // mask step and several closing-quote rules look at it, and an empty next word
                // counts as lowercase in 알파벳소문자여부확인.
                if (i != words.Count - 1)
                {
                    nextWord = words[i + 1];
                }
                else
                {
                    nextWord = string.Empty;
                }

                // Masking has to happen before classification. It swaps the periods of known
                // abbreviations such as Mr. for underscores, so IsRightDot does not end a sentence
                // on them. Each branch that appends the word calls 후처리 first, so the output shows
                // the word with its periods back.
                문장단위_문자열만들기_전처리(ref word, nextWord);

                // A line break closes the current sentence. An empty or whitespace-only sentence
                // is not added, so consecutive breaks do not create empty entries.
                if (word == "\r")
                {
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//if (word == "\r")
                else if (word == "\t")
                {
                    // Tabs are dropped completely in this variant, and the words on either side of
                    // a tab end up in the same sentence.
                    continue;
                }//word == "\t"
                else if (IsLeftDQuote(word) && IsRightDotDQuote(word) && isFindedQuote == false)
                {
                    // A single word that opens and closes its own double quote, with sentence
                    // punctuation inside, such as '"Stop!"', is a sentence by itself when no quote
                    // is open. The branches run in order and only the first match applies, so a
                    // new rule must go where no earlier condition can take its words.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsLeftDQuote(word) && IsRightDotDQuote(word) && isFindedQuote == false
                else if (IsLeftSQuote(word) && IsRightDotSQuote(word) && isFindedQuote == false)
                {
                    // Same rule for a word in single quotes such as ‘Halt!’, which opens with ‘
                    // and ends with !’.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsLeftSQuote(word) && IsRightDotSQuote(word) && isFindedQuote == false
                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && !IsRightDot(word))
                {
                    // An opening-quote word that has another double quote later but does not end
                    // in sentence punctuation, such as '"Yes",', is a self-contained quote. It is
                    // appended, and the open-quote state does not change.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }//IsLeftDQuote(word) && CanMidFindDQuote(word) && !IsRightDot(word)
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && !IsRightDot(word))
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }//IsLeftSQuote(word) && CanMidFindSQuote(word) && !IsRightDot(word)
                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote == false)
                {
                    // A self-contained quoted word followed by punctuation after its closing
                    // quote, for example '"No".', closes the sentence when no quote is open.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote == false)
                {
                    // Single-quote form of the previous rule, for a word like ‘No’. with the
                    // period after the closing quote.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote == false

                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    // Inside an open quote the same kind of word does not end the sentence, and
                    // the quote stays open.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (!IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    // A word that closes an open quote in its middle and then ends with
                    // punctuation, such as 'home".', ends both the quote and the sentence.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//!IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote
                else if (!IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    // Single-quote form: a word like home’. closes the open quote and the
                    // sentence.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//!IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote
                else if (IsRightDotDQuote(word) && isFindedQuote && 하고라고_확인(nextWord))
                {
                    // A closing word like 'here."' normally ends the sentence. When the next word
                    // is a reporting word from 하고라고_확인, such as is or 라고, the quote closes and the
                    // sentence goes on, as in '"Wait here." is all he said.'
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotSQuote(word) && isFindedQuote && 하고라고_확인(nextWord))
                {
                    // Single-quote version: a word ending in .’ followed by a listed word such as
                    // 라고 closes the quote but keeps the sentence open.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }

                else if (IsRightDotDQuote(word) && isFindedQuote && 알파벳소문자여부확인(nextWord))
                {
                    // A following word with no uppercase letters also keeps the sentence going, as
                    // in '"Go home." she said'. 알파벳소문자여부확인 is also true for empty, numeric and
                    // Hangul words, so a quote that closes before Korean text, or at the very end
                    // of the input, lands here too; the end-of-input case is still emitted by the
                    // flush after the loop.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotSQuote(word) && isFindedQuote && 알파벳소문자여부확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }

                else if (IsRightDotDQuote(word) && isFindedQuote)
                {
                    // Otherwise a closing word with punctuation before its double quote ends both
                    // the quote and the sentence. For 'He said, "Go home." Then left.', the word
                    // '"Go' opened the quote through CanFindDQuote, and 'home."' arrives here
                    // because Then starts with a capital, so 'He said, "Go home."' is emitted and
                    // 'Then left.' later ends through IsRightDot.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsRightDotDQuote(word) && isFindedQuote
                else if (IsRightDotSQuote(word) && isFindedQuote)
                {
                    // A closing single-quoted word ending in punctuation, such as end.’, ends the
                    // quote and the sentence when the next word is neither a listed reporting word
                    // nor lowercase.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsRightDotSQuote(word) && isFindedQuote
                else if (CanFindDQuote(word) && isFindedQuote == false)
                {
                    // A word holding a double quote anywhere, which none of the rules above took,
                    // toggles the quote state. It opens here when no quote is open and closes in
                    // the next branch when one is.
                    isFindedQuote = true;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (CanFindDQuote(word) && isFindedQuote)
                {
                    // Seeing another double quote while one is open closes it. Quotes are paired
                    // by taking turns, not by whether the curly form points left or right.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }//CanFindDQuote(word) && isFindedQuote
                else if (CanFindSQuote(word) && isFindedQuote)
                {
                    // CanFindSQuote ignores contractions and o'clock, so don't does not touch the
                    // state. Any other single quote inside the word closes an open quote, even one
                    // opened by a double quote, because both kinds share the flag.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && isFindedQuote == false)
                {
                    isFindedQuote = true;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    // A word starting with ' or ‘ that no earlier rule took opens a quoted span.
                    // CanFindSQuote is not consulted for opening, so a leading apostrophe counts
                    // here even in words such as 'tis.
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && isFindedQuote)
                {
                    // A second opening single quote while a quote is open closes the span instead
                    // of nesting.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;

                }//IsRightSQuote(word) && isFindedQuote

                else if (IsRightDot(word) && isFindedQuote == false)
                {
                    // Outside a quote, a word ending in . ! ? ; or a full-width period closes the
                    // sentence. Masked abbreviations end in an underscore and do not match.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsRightDot(word) && isFindedQuote == false
                else if (IsRightDot(word) && isFindedQuote)
                {
                    // Inside an open quote the same punctuation does not end the sentence, so a
                    // quoted passage of several sentences stays together until its closing quote.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else
                {
                    // Plain words are joined with a single space. This branch avoids adding a
                    // leading space; the other branches add one and rely on Trim to remove it.
                    if (sentenceStr != string.Empty)
                    {
                        sentenceStr += " ";
                    }
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr += word;

                }
            }//for (int i = 0; i < words.Count; i++)

            // Words left after the last break or end punctuation form a final sentence, so text
            // without end punctuation still produces one entry.
            sentenceStr = sentenceStr.Trim();
            sentenceStr.Replace("I_am.", "I am.");

            if (sentenceStr != string.Empty)
            {
                문장단위의_문자열들.Add(sentenceStr);
            }
        }//문장단위의_문자열들로_개행문자나오면문장취급(string 문자열, ref List<string> 문장단위의_문자열들)


        /// <summary>
        /// Splits sentences the same way as the variant above, but line breaks and tabs survive as
        /// their own list entries. Each one closes the current sentence and is then added as \r or
        /// \t, so callers can rebuild the layout. Repeated line-break markers are not merged here,
        /// so a CRLF pair produces two \r entries. The output list is appended to, not cleared.
        /// </summary>
        public static void 문장단위의_문자열들로_탭과개행문자살림(string 문자열, ref List<string> 문장단위의_문자열들)
        {
            //\r이 나왔을 때는 전처리로 ' ENTER엔터ENTER '로 바꿔준다.
            //\n이 나왔을 때는 전처리로 ' ENTER엔터ENTER '로 바꿔준다.
            //(보통 \r\n 이렇게 두 개가 동시에 나올 것이다...)
            문자열 = 문자열.Replace("\r", " ENTER엔터ENTER ");
            문자열 = 문자열.Replace("\n", " ENTER엔터ENTER ");
            문자열 = 문자열.Replace("\t", " TAB탭TAB ");

            // Only runs of spaces are collapsed here. Keeping every line-break marker is what lets
            // blank lines show up as extra \r entries.
            while (문자열.Contains("  "))//연속으로 공백이 있으면
            {
                //순서대로 합쳐준다.
                문자열 = 문자열.Replace("  ", " ");
            }


            //I am.과 같이 임시로 분리되면 안되는 단어들 처리.
            문자열.Replace("I am.", "I_am.");

            //구분자로 분리한다.
            string[] pieces = Regex.Split(문자열, " ", RegexOptions.IgnoreCase);

            //ENTER엔터ENTER도 하나의 단어처럼 리스트 처리해야하니까.
            //리스트를 한개 만들어주고
            List<string> words = new List<string>();

            //분리 완료됐으면 리스트에 집어넣고
            foreach (string word in pieces)
            {
                if (word == "ENTER엔터ENTER")//ENTER엔터ENTER를 \r로 변경
                {
                    words.Add("\r");
                }
                else if (word == "TAB탭TAB")//TAB탭TAB를 \t로 변경
                {
                    words.Add("\t");
                }
                else
                {
                    if (word.Trim() != string.Empty)//빈칸이 아닐 때만 넣어줌.
                    {
                        words.Add(word.Trim());
                    }
                }
            }



            string sentenceStr = string.Empty;
            string nextWord;
            bool isFindedQuote = false;

            for (int i = 0; i < words.Count; i++)//글자들 중에서
            {
                string word = words[i];


                if (i != words.Count - 1)
                {
                    nextWord = words[i + 1];
                }
                else
                {
                    nextWord = string.Empty;
                }

                문장단위_문자열만들기_전처리(ref word, nextWord);

                if (word == "\r")
                {
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    // The \r entry is added even when the sentence before it was empty, so
                    // consecutive breaks appear as consecutive \r items.
                    문장단위의_문자열들.Add("\r");
                    sentenceStr = string.Empty;
                }//if (word == "\r")
                else if (word == "\t")
                {
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    // A tab acts like a line break here: it closes the sentence and is kept as a
                    // \t entry, while the variant above drops tabs.
                    문장단위의_문자열들.Add("\t");
                    sentenceStr = string.Empty;
                }//word == "\t"
                else if (IsLeftDQuote(word) && IsRightDotDQuote(word) && isFindedQuote == false)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsLeftDQuote(word) && IsRightDotDQuote(word) && isFindedQuote == false
                else if (IsLeftSQuote(word) && IsRightDotSQuote(word) && isFindedQuote == false)
                {
                    // Single-quote form: a word such as ‘Halt!’ that opens and closes a single
                    // quote with punctuation inside is a sentence by itself.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsLeftSQuote(word) && IsRightDotSQuote(word) && isFindedQuote == false
                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && !IsRightDot(word))
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }//IsLeftDQuote(word) && CanMidFindDQuote(word) && !IsRightDot(word)
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && !IsRightDot(word))
                {
                    // CanMidFindSQuote counts any apostrophe after the first character, so a word
                    // like ‘Tom's takes this path. It is appended without opening a quote.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }//IsLeftSQuote(word) && CanMidFindSQuote(word) && !IsRightDot(word)
                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote == false)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote == false)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote == false

                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (!IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//!IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote
                else if (!IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//!IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote
                else if (IsRightDotDQuote(word) && isFindedQuote && 하고라고_확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotSQuote(word) && isFindedQuote && 하고라고_확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }

                else if (IsRightDotDQuote(word) && isFindedQuote && 알파벳소문자여부확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotSQuote(word) && isFindedQuote && 알파벳소문자여부확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }

                else if (IsRightDotDQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsRightDotDQuote(word) && isFindedQuote
                else if (IsRightDotSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsRightDotSQuote(word) && isFindedQuote
                else if (CanFindDQuote(word) && isFindedQuote == false)
                {
                    // The toggle depends on quote state carried across \r and \t entries, because
                    // neither of those branches resets it.
                    isFindedQuote = true;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (CanFindDQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }//CanFindDQuote(word) && isFindedQuote
                else if (CanFindSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && isFindedQuote == false)
                {
                    isFindedQuote = true;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }//IsRightSQuote(word) && isFindedQuote

                else if (IsRightDot(word) && isFindedQuote == false)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }//IsRightDot(word) && isFindedQuote == false
                else if (IsRightDot(word) && isFindedQuote)
                {
                    // Punctuation inside an open quote still does not split here, so a \r or \t
                    // entry is the only thing that ends a sentence while a quote is open.
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else
                {
                    if (sentenceStr != string.Empty)
                    {
                        sentenceStr += " ";
                    }
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr += word;
                }

            }//for (int i = 0; i < words.Count; i++)

            // The remaining words form the last sentence. No \r entry is added after it, even if
            // the text ended with a line break that was already recorded.
            sentenceStr = sentenceStr.Trim();
            sentenceStr.Replace("I_am.", "I am.");

            if (sentenceStr != string.Empty)
            {
                문장단위의_문자열들.Add(sentenceStr);
            }
        }//문장단위의_문자열들로_탭과개행문자살림(string 문자열, ref List<string> 문장단위의_문자열들)

        /// <summary>
        /// Splits sentences with no line-break handling. The text is cut into words by 어절들로, which
        /// treats line breaks and tabs as spaces, and the same quote and punctuation chain decides
        /// where sentences end. The output list is cleared first. The restore routines below use
        /// this version, so a passage is split only by punctuation and quotes.
        /// </summary>
        public static void 문장단위의_문자열들로(string 문자열, ref List<string> 문장단위의_문자열들)
        {
            문장단위의_문자열들.Clear();

            List<string> words = new List<string>();
            string sentenceStr = string.Empty;
            string nextWord;
            bool isFindedQuote = false;

            //I am.과 같이 임시로 분리되면 안되는 단어들 처리.
            문자열.Replace("I am.", "I_am.");

            // 어절들로 has already flattened all whitespace, so a sentence can span several lines and
            // no \r or \t reaches the chain below.
            어절들로(문자열, ref words);

            for (int i = 0; i < words.Count; i++)//글자들 중에서
            {
                string word = words[i];

                if (i != words.Count - 1)
                {
                    nextWord = words[i + 1];
                }
                else
                {
                    nextWord = string.Empty;
                }

                문장단위_문자열만들기_전처리(ref word, nextWord);

                // The branch order matches the two variants above without the \r and \t cases. A
                // rule changed in one copy has to be changed in all three, or the splitters will
                // disagree on the same text.
                if (IsLeftDQuote(word) && IsRightDotDQuote(word) && isFindedQuote == false)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsLeftSQuote(word) && IsRightDotSQuote(word) && isFindedQuote == false)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && !IsRightDot(word))
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && !IsRightDot(word))
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote == false)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote == false)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (!IsLeftDQuote(word) && CanMidFindDQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (!IsLeftSQuote(word) && CanMidFindSQuote(word) && IsRightDot(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsRightDotDQuote(word) && isFindedQuote && 하고라고_확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotSQuote(word) && isFindedQuote && 하고라고_확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotDQuote(word) && isFindedQuote && 알파벳소문자여부확인(nextWord))
                {
                    // With the text '"We tried hard." she said.', the word 'hard."' and the
                    // lowercase 'she' trigger this rule, so the result is one sentence instead of
                    // two.
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotSQuote(word) && isFindedQuote && 알파벳소문자여부확인(nextWord))
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDotDQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsRightDotSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (CanFindDQuote(word) && isFindedQuote == false)
                {
                    // The quote state starts false on each call, so an unclosed quote from an
                    // earlier passage cannot carry into this one.
                    isFindedQuote = true;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (CanFindDQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (CanFindSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && isFindedQuote == false)
                {
                    isFindedQuote = true;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsLeftSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightSQuote(word) && isFindedQuote)
                {
                    isFindedQuote = false;
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else if (IsRightDot(word) && isFindedQuote == false)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                    sentenceStr = sentenceStr.Trim();
                    if (sentenceStr != string.Empty)
                    {
                        문장단위의_문자열들.Add(sentenceStr);
                    }
                    sentenceStr = string.Empty;
                }
                else if (IsRightDot(word) && isFindedQuote)
                {
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr = sentenceStr + " " + word;
                }
                else
                {
                    if (sentenceStr != string.Empty)
                    {
                        sentenceStr += " ";
                    }
                    문장단위_문자열만들기_후처리(ref word, nextWord);
                    sentenceStr += word;
                }
            }//for (int i = 0; i < words.Count; i++)

            sentenceStr = sentenceStr.Trim();
            sentenceStr.Replace("I_am.", "I am.");

            if (sentenceStr != string.Empty)
            {
                문장단위의_문자열들.Add(sentenceStr);
            }
        }//문장단위의_문자열들로(string 문자열, ref List<string> 문장단위의_문자열들)

        /// <summary>
        /// True when lowering changes nothing, meaning the word has no uppercase letters. 'abc',
        /// '123', '라고' and the empty string all return true; 'Abc' returns false.
        /// </summary>
        public static bool 알파벳소문자여부확인(string str)
        {
            string lower = str.ToLower();
            if (lower == str)
            {
                return true;
            }
            return false;
        }//알파벳소문자여부확인(string str)

        /// <summary>
        /// Exact, case-sensitive match against a fixed list of words that may follow a closing
        /// quote without starting a new sentence: Korean quoting particles, a few English words,
        /// and some forms with a trailing comma. 'Is' with a capital, or 'is.' with a period, does
        /// not match.
        /// </summary>
        public static bool 하고라고_확인(string 단어)
        {
            if (단어 == "하고")
            {
                return true;
            }
            if (단어 == "하고,")
            {
                return true;
            }
            if (단어 == "라고")
            {
                return true;
            }
            if (단어 == "라고,")
            {
                return true;
            }
            if (단어 == "보다")
            {
                return true;
            }
            if (단어 == "라는")
            {
                return true;
            }
            if (단어 == "or")
            {
                return true;
            }
            if (단어 == "is")
            {
                return true;
            }
            if (단어 == "would")
            {
                return true;
            }
            if (단어 == "will")
            {
                return true;
            }
            if (단어 == "can")
            {
                return true;
            }
            if (단어 == "could")
            {
                return true;
            }
            if (단어 == "may")
            {
                return true;
            }
            if (단어 == "might")
            {
                return true;
            }
            if (단어 == "goes")
            {
                return true;
            }
            if (단어 == "goes,")
            {
                return true;
            }
            return false;
        }//하고라고_확인(string 단어)

        /// <summary>
        /// Checks only the first character: a plain, full-width or left curly double quote. A right
        /// curly quote at the start is not treated as opening.
        /// </summary>
        public static bool IsLeftDQuote(string word)
        {
            if (word.Length < 1)
            {
                return false;
            }
            string first = word.Substring(0, 1);
            if (first == "\"")
            {
                return true;
            }
            if (first == "＂")
            {
                return true;
            }
            if (first == "“")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The first character is an ASCII apostrophe or a left curly single quote. An empty word
        /// returns false before Substring is called.
        /// </summary>
        public static bool IsLeftSQuote(string word)
        {
            if (word.Length < 1)
            {
                return false;
            }
            string first = word.Substring(0, 1);
            if (first == "'")
            {
                return true;
            }
            if (first == "‘")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks at the last two characters for sentence punctuation followed directly by a closing
        /// double quote. 'home.”' matches but 'home”.' does not. Words shorter than two characters
        /// return false.
        /// </summary>
        public static bool IsRightDotDQuote(string word)
        {
            if (word.Length < 2)
            {
                return false;
            }
            string last2 = Right(word, 2);
            if (last2 == ".\"" || last2 == "?\"" || last2 == "!\"")
            {
                return true;
            }
            if (last2 == ".＂" || last2 == ".”" || last2 == ".〃")
            {
                return true;
            }
            if (last2 == "?＂" || last2 == "?”" || last2 == "?〃")
            {
                return true;
            }
            if (last2 == "!＂" || last2 == "!”" || last2 == "!〃")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Single-quote version: . ? or ! followed by ' or ’ as the last two characters.
        /// </summary>
        public static bool IsRightDotSQuote(string word)
        {
            if (word.Length < 2)
            {
                return false;
            }
            string last2 = Right(word, 2);
            if (last2 == ".'" || last2 == "?'" || last2 == "!'")
            {
                return true;
            }
            if (last2 == ".’" || last2 == "?’" || last2 == "!’")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True if any listed double-quote form appears anywhere in the word, including the ditto
        /// mark 〃 and both curly forms.
        /// </summary>
        public static bool CanFindDQuote(string word)
        {
            if (word.Contains("\""))
            {
                return true;
            }
            if (word.Contains("〃"))
            {
                return true;
            }
            if (word.Contains("＂"))
            {
                return true;
            }
            if (word.Contains("“"))
            {
                return true;
            }
            if (word.Contains("”"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes contraction endings and o'clock, in straight and curly forms, before searching
        /// for a single quote, so don't, it's and 5 o'clock do not count as quotes.
        /// </summary>
        public static bool CanFindSQuote(string word)
        {
            //축약형과 o'clock의 작은 따옴표는 따옴표로 보지 않는다.
            word = word.Replace("'ll", string.Empty);
            word = word.Replace("n't", string.Empty);
            word = word.Replace("'d", string.Empty);
            word = word.Replace("'s", string.Empty);
            word = word.Replace("o'clock", string.Empty);
            word = word.Replace("'ve", string.Empty);
            word = word.Replace("'re", string.Empty);
            word = word.Replace("'m", string.Empty);
            word = word.Replace("’ll", string.Empty);
            word = word.Replace("n’t", string.Empty);
            word = word.Replace("’d", string.Empty);
            word = word.Replace("’s", string.Empty);
            word = word.Replace("o’clock", string.Empty);
            word = word.Replace("’ve", string.Empty);
            word = word.Replace("’re", string.Empty);
            word = word.Replace("’m", string.Empty);
            if (word.Contains("'"))
            {
                return true;
            }
            if (word.Contains("’"))
            {
                return true;
            }
            if (word.Contains("‘"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The last character is . ! ? ; or the full-width period. A comma or colon does not end a
        /// sentence here.
        /// </summary>
        public static bool IsRightDot(string word)
        {
            if (word.Length < 1)
            {
                return false;
            }
            string last = Right(word, 1);
            if (last == "." || last == "!" || last == "?" || last == ";" || last == "．")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The last character is a straight or right curly single quote. An empty word returns
        /// false.
        /// </summary>
        public static bool IsRightSQuote(string word)
        {
            if (word.Length < 1)
            {
                return false;
            }
            string last = Right(word, 1);
            if (last == "'" || last == "’")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks for a double quote after the first character, so a word that only starts with one
        /// returns false. The left curly quote and 〃 are not in this list.
        /// </summary>
        public static bool CanMidFindDQuote(string word)
        {
            if (word.Length < 1)
            {
                return false;
            }
            string rest = word.Substring(1);
            if (rest.Contains("\"") || rest.Contains("＂") || rest.Contains("”"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds an apostrophe or right curly quote after the first character. Contractions count
        /// here, unlike in CanFindSQuote.
        /// </summary>
        public static bool CanMidFindSQuote(string word)
        {
            if (word.Length < 1)
            {
                return false;
            }
            string rest = word.Substring(1);
            if (rest.Contains("'") || rest.Contains("’"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exact matches for First, Second and Third, each with its comma. The mask steps use this
        /// to decide that U.S. or an a.b. form standing before such a word really ends a sentence.
        /// </summary>
        public static bool 새로운_문장의_시작임이_자명한_단어(string 문자열)
        {
            if (문자열 == "First,")
            {
                return true;
            }
            if (문자열 == "Second,")
            {
                return true;
            }
            if (문자열 == "Third,")
            {
                return true;
            }
            return false;
        }//새로운_문장의_시작임이_자명한_단어(string 문자열)

        /// <summary>
        /// Masks words whose periods are not sentence ends by turning those periods into
        /// underscores, so the splitters' classification does not see them; 문장단위_문자열만들기_후처리
        /// reverses each mapping. The first matching entry returns, and a word not listed comes
        /// back unchanged. Matching is exact and case-sensitive, so 'mr.' or 'Mr.,' stay unmasked.
        /// </summary>
        public static void 문장단위_문자열만들기_전처리(ref string word, string 다음단어)
        {
            if (word == "Ph.D.")
            {
                // Degree abbreviations have every period masked, so even a Ph.D. at the end of a
                // sentence does not split the text there.
                word = "Ph_D_";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "D.A.")
            {
                word = "D_A_";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "D.M.A.")
            {
                word = "D_M_A_";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "Ed.D.")
            {
                word = "Ed_D_";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "Th.D.")
            {
                word = "Th_D_";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.

            if (word == "non-U.S.")
            {
                word = "non-U_S_";
                return;
            } //non-U.S., U.S., U.S.A. 매우 중요
            // U.S. normally has both periods masked. If the next word is First, Second or Third,
            // the last period is kept as 'U_S.', so the sentence still ends after it.
            if (word == "U.S.")
            {
                if (새로운_문장의_시작임이_자명한_단어(다음단어))
                {
                    word = "U_S.";
                    return;
                }
                word = "U_S_";
                return;
            } //non-U.S., U.S., U.S.A. 매우 중요

            if (word == "Mr.")
            {
                word = "Mr_";
                return;
            } //Mr., Mrs., Ms., and Dr.
            if (word == "Mrs.")
            {
                word = "Mrs_";
                return;
            } //Mr., Mrs., Ms., and Dr.
            if (word == "Ms.")
            {
                word = "Ms_";
                return;
            } //Mr., Mrs., Ms., and Dr.
            if (word == "Dr.")
            {
                word = "Dr_";
                return;
            } //Mr., Mrs., Ms., and Dr.

            if (word == "Rev.")
            {
                word = "Rev_";
                return;
            } //Rev., Prof. and Gov.
            if (word == "Prof.")
            {
                word = "Prof_";
                return;
            } //Rev., Prof. and Gov.
            if (word == "Gov.")
            {
                word = "Gov_";
                return;
            } //Rev., Prof. and Gov.

            //의원, 장군
            if (word == "Sen.")
            {
                word = "Sen_";
                return;
            }
            if (word == "Rep.")
            {
                word = "Rep_";
                return;
            }
            if (word == "Gen.")
            {
                word = "Gen_";
                return;
            }

            //군 계급
            if (word == "Brig.")
            {
                word = "Brig_";
                return;
            }
            if (word == "Col.")
            {
                word = "Col_";
                return;
            }
            if (word == "Capt.")
            {
                word = "Capt_";
                return;
            }
            if (word == "Lieut.")
            {
                word = "Lieut_";
                return;
            }
            if (word == "Lt.")
            {
                word = "Lt_";
                return;
            }
            if (word == "Sgt.")
            {
                word = "Sgt_";
                return;
            }
            if (word == "Pvt.")
            {
                word = "Pvt_";
                return;
            }
            if (word == "Cmdr.")
            {
                word = "Cmdr_";
                return;
            }
            if (word == "Adm.")
            {
                word = "Adm_";
                return;
            }

            if (word == "Corp.")
            {
                word = "Corp_";
                return;
            }

            //지명, 주소, 회사명, 이름 뒤 약어
            if (word == "St.")
            {
                word = "St_";
                return;
            }
            if (word == "Mt.")
            {
                word = "Mt_";
                return;
            }
            if (word == "Ft.")
            {
                word = "Ft_";
                return;
            }
            if (word == "Ave.")
            {
                word = "Ave_";
                return;
            }
            if (word == "Av.")
            {
                word = "Av_";
                return;
            }
            if (word == "Pl.")
            {
                word = "Pl_";
                return;
            }
            if (word == "Ct.")
            {
                word = "Ct_";
                return;
            }
            if (word == "Gr.")
            {
                word = "Gr_";
                return;
            }
            if (word == "Rd.")
            {
                word = "Rd_";
                return;
            }
            if (word == "Blvd.")
            {
                word = "Blvd_";
                return;
            }
            if (word == "Pkwy.")
            {
                word = "Pkwy_";
                return;
            }
            if (word == "Hwy.")
            {
                word = "Hwy_";
                return;
            }
            if (word == "Assn.")
            {
                word = "Assn_";
                return;
            }
            if (word == "Corp.")
            {
                word = "Corp_";
                return;
            }
            if (word == "Co.")
            {
                word = "Co_";
                return;
            }
            if (word == "Inc.")
            {
                word = "Inc_";
                return;
            }
            if (word == "Pty.")
            {
                word = "Pty_";
                return;
            }
            if (word == "Ltd.")
            {
                word = "Ltd_";
                return;
            }
            if (word == "Bldg.")
            {
                word = "Bldg_";
                return;
            }
            if (word == "Jr.")
            {
                word = "Jr_";
                return;
            } //주니어(junior)
            if (word == "Sr.")
            {
                word = "Sr_";
                return;
            } //시니어(senior)

            // Each entry maps 'p.m. X', for a capital X, to 'p_m_. X', masking the abbreviation's
            // own periods and leaving the one after them.
            if (word == "p.m. A")
            {
                word = "p_m_. A";
                return;
            } //a.m. and p.m.
            if (word == "p.m. B")
            {
                word = "p_m_. B";
                return;
            } //a.m. and p.m.
            if (word == "p.m. C")
            {
                word = "p_m_. C";
                return;
            } //a.m. and p.m.
            if (word == "p.m. D")
            {
                word = "p_m_. D";
                return;
            } //a.m. and p.m.
            if (word == "p.m. E")
            {
                word = "p_m_. E";
                return;
            } //a.m. and p.m.
            if (word == "p.m. F")
            {
                word = "p_m_. F";
                return;
            } //a.m. and p.m.
            if (word == "p.m. G")
            {
                word = "p_m_. G";
                return;
            } //a.m. and p.m.
            if (word == "p.m. H")
            {
                word = "p_m_. H";
                return;
            } //a.m. and p.m.
            if (word == "p.m. I")
            {
                word = "p_m_. I";
                return;
            } //a.m. and p.m.
            if (word == "p.m. J")
            {
                word = "p_m_. J";
                return;
            } //a.m. and p.m.
            if (word == "p.m. K")
            {
                word = "p_m_. K";
                return;
            } //a.m. and p.m.
            if (word == "p.m. L")
            {
                word = "p_m_. L";
                return;
            } //a.m. and p.m.
            if (word == "p.m. M")
            {
                word = "p_m_. M";
                return;
            } //a.m. and p.m.
            if (word == "p.m. N")
            {
                word = "p_m_. N";
                return;
            } //a.m. and p.m.
            if (word == "p.m. O")
            {
                word = "p_m_. O";
                return;
            } //a.m. and p.m.
            if (word == "p.m. P")
            {
                word = "p_m_. P";
                return;
            } //a.m. and p.m.
            if (word == "p.m. Q")
            {
                word = "p_m_. Q";
                return;
            } //a.m. and p.m.
            if (word == "p.m. R")
            {
                word = "p_m_. R";
                return;
            } //a.m. and p.m.
            if (word == "p.m. S")
            {
                word = "p_m_. S";
                return;
            } //a.m. and p.m.
            if (word == "p.m. T")
            {
                word = "p_m_. T";
                return;
            } //a.m. and p.m.
            if (word == "p.m. U")
            {
                word = "p_m_. U";
                return;
            } //a.m. and p.m.
            if (word == "p.m. V")
            {
                word = "p_m_. V";
                return;
            } //a.m. and p.m.
            if (word == "p.m. W")
            {
                word = "p_m_. W";
                return;
            } //a.m. and p.m.
            if (word == "p.m. X")
            {
                word = "p_m_. X";
                return;
            } //a.m. and p.m.
            if (word == "p.m. Y")
            {
                word = "p_m_. Y";
                return;
            } //a.m. and p.m.
            if (word == "p.m. Z")
            {
                word = "p_m_. Z";
                return;
            } //a.m. and p.m.

            // Time and era abbreviations are masked in several spellings, so a time such as 5 p.m.
            // in mid-sentence does not split it. A sentence that really ends with p.m. is not
            // split there either.
            if (word == "A.M.")
            {
                word = "A_M_";
                return;
            } //A.M. and P.M.
            if (word == "P.M.")
            {
                word = "P_M_";
                return;
            } //A.M. and P.M.
            if (word == "a.m.")
            {
                word = "a_m_";
                return;
            } //a.m. and p.m.
            if (word == "p.m.")
            {
                word = "p_m_";
                return;
            } //a.m. and p.m.
            if (word == "AM.")
            {
                word = "AM_";
                return;
            } //AM. and PM.
            if (word == "PM.")
            {
                word = "PM_";
                return;
            } //AM. and PM.
            if (word == "am.")
            {
                word = "am_";
                return;
            } //am. and pm.
            if (word == "pm.")
            {
                word = "pm_";
                return;
            } //am. and pm.

            if (word == "A.D.")
            {
                word = "A_D_";
                return;
            } //A.D. and B.C.
            if (word == "B.C.")
            {
                word = "B_C_";
                return;
            } //A.D. and B.C.

            if (word == "i.e.")
            {
                word = "i_e_";
                return;
            } //i.e.

            //이니셜
            if (word == "A.")
            {
                word = "A_";
                return;
            }
            if (word == "B.")
            {
                word = "B_";
                return;
            }
            if (word == "C.")
            {
                word = "C_";
                return;
            }
            if (word == "D.")
            {
                word = "D_";
                return;
            }
            if (word == "E.")
            {
                word = "E_";
                return;
            }
            if (word == "F.")
            {
                word = "F_";
                return;
            }
            if (word == "G.")
            {
                word = "G_";
                return;
            }
            if (word == "H.")
            {
                word = "H_";
                return;
            }
            if (word == "I.")
            {
                word = "I_";
                return;
            }
            if (word == "J.")
            {
                word = "J_";
                return;
            }
            if (word == "K.")
            {
                word = "K_";
                return;
            }
            if (word == "L.")
            {
                word = "L_";
                return;
            }
            if (word == "M.")
            {
                word = "M_";
                return;
            }
            if (word == "N.")
            {
                word = "N_";
                return;
            }
            if (word == "O.")
            {
                word = "O_";
                return;
            }
            if (word == "P.")
            {
                word = "P_";
                return;
            }
            if (word == "Q.")
            {
                word = "Q_";
                return;
            }
            if (word == "R.")
            {
                word = "R_";
                return;
            }
            if (word == "S.")
            {
                word = "S_";
                return;
            }
            if (word == "T.")
            {
                word = "T_";
                return;
            }
            if (word == "U.")
            {
                word = "U_";
                return;
            }
            if (word == "V.")
            {
                word = "V_";
                return;
            }
            if (word == "W.")
            {
                word = "W_";
                return;
            }
            if (word == "X.")
            {
                word = "X_";
                return;
            }
            if (word == "Y.")
            {
                word = "Y_";
                return;
            }
            if (word == "Z.")
            {
                word = "Z_";
                return;
            }

            //숫자 0 ~ 숫자 9
            if (word == "0.")
            {
                word = "0_";
                return;
            }
            if (word == "1.")
            {
                word = "1_";
                return;
            }
            if (word == "2.")
            {
                word = "2_";
                return;
            }
            if (word == "3.")
            {
                word = "3_";
                return;
            }
            if (word == "4.")
            {
                word = "4_";
                return;
            }
            if (word == "5.")
            {
                word = "5_";
                return;
            }
            if (word == "6.")
            {
                word = "6_";
                return;
            }
            if (word == "7.")
            {
                word = "7_";
                return;
            }
            if (word == "8.")
            {
                word = "8_";
                return;
            }
            if (word == "9.")
            {
                word = "9_";
                return;
            }

            // Catches four-character forms of letter, period, letter, period, when the next word
            // ends with a comma and is not First, Second or Third. For 'e.g.' followed by
            // 'apples,' the word becomes 'e_g_'. The length test runs first, so the index checks
            // cannot go out of range, and 다음단어 must not be null.
            if (word.Length == 4
                && word[1] == '.'
                && word[3] == '.'
                && 다음단어.EndsWith(",")
                && 새로운_문장의_시작임이_자명한_단어(다음단어) == false)
            {
                // A char plus a string gives a string, so this builds, for example, 'e' + "_" +
                // 'g' + "_" = 'e_g_'.
                string tempWord = word[0] + "_" + word[2] + "_";
                word = tempWord;
                return;
            } //예 : a.b.,
        }//문장단위_문자열만들기_전처리(ref string word, string 다음단어)

        /// <summary>
        /// Undoes the masks of 문장단위_문자열만들기_전처리 once the splitters have classified a word, so the
        /// output keeps the word's periods. Matching is exact and the first hit returns. Both
        /// 'U_S.' and 'U_S_' go back to U.S., and a word that already looked like a mask in the
        /// input, such as a literal 'A_', becomes 'A.' too.
        /// </summary>
        public static void 문장단위_문자열만들기_후처리(ref string word, string 다음단어)
        {
            if (word == "non-U_S_")
            {
                word = "non-U.S.";
                return;
            } //non-U.S., U.S., U.S.A. 매우 중요
            if (word == "U_S.")
            {
                word = "U.S.";
                return;
            } //non-U.S., U.S., U.S.A. 매우 중요
            if (word == "U_S_")
            {
                word = "U.S.";
                return;
            } //non-U.S., U.S., U.S.A. 매우 중요

            if (word == "Ph_D_")
            {
                word = "Ph.D.";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "D_A_")
            {
                word = "D.A.";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "D_M_A_")
            {
                word = "D.M.A.";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "Ed_D_")
            {
                word = "Ed.D.";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.
            if (word == "Th_D_")
            {
                word = "Th.D.";
                return;
            } //Ph.D., D.A., D.M.A., Ed.D., Th.D.

            if (word == "Mr_")
            {
                word = "Mr.";
                return;
            } //Mr., Mrs., Ms., and Dr.
            if (word == "Mrs_")
            {
                word = "Mrs.";
                return;
            } //Mr., Mrs., Ms., and Dr.
            if (word == "Ms_")
            {
                word = "Ms.";
                return;
            } //Mr., Mrs., Ms., and Dr.
            if (word == "Dr_")
            {
                word = "Dr.";
                return;
            } //Mr., Mrs., Ms., and Dr.

            if (word == "Rev_")
            {
                word = "Rev.";
                return;
            } //Rev., Prof. and Gov.
            if (word == "Prof_")
            {
                word = "Prof.";
                return;
            } //Rev., Prof. and Gov.
            if (word == "Gov_")
            {
                word = "Gov.";
                return;
            } //Rev., Prof. and Gov.

            //의원, 장군
            if (word == "Sen_")
            {
                word = "Sen.";
                return;
            }
            if (word == "Rep_")
            {
                word = "Rep.";
                return;
            }
            if (word == "Gen_")
            {
                word = "Gen.";
                return;
            }

            //군 계급
            if (word == "Brig_")
            {
                word = "Brig.";
                return;
            }
            if (word == "Col_")
            {
                word = "Col.";
                return;
            }
            if (word == "Capt_")
            {
                word = "Capt.";
                return;
            }
            if (word == "Lieut_")
            {
                word = "Lieut.";
                return;
            }
            if (word == "Lt_")
            {
                word = "Lt.";
                return;
            }
            if (word == "Sgt_")
            {
                word = "Sgt.";
                return;
            }
            if (word == "Pvt_")
            {
                word = "Pvt.";
                return;
            }
            if (word == "Cmdr_")
            {
                word = "Cmdr.";
                return;
            }
            if (word == "Adm_")
            {
                word = "Adm.";
                return;
            }

            if (word == "Corp_")
            {
                word = "Corp.";
                return;
            }

            //지명, 주소, 회사명, 이름 뒤 약어
            if (word == "St_")
            {
                word = "St.";
                return;
            }
            if (word == "Mt_")
            {
                word = "Mt.";
                return;
            }
            if (word == "Ft_")
            {
                word = "Ft.";
                return;
            }
            if (word == "Ave_")
            {
                word = "Ave.";
                return;
            }
            if (word == "Av_")
            {
                word = "Av.";
                return;
            }
            if (word == "Pl_")
            {
                word = "Pl.";
                return;
            }
            if (word == "Ct_")
            {
                word = "Ct.";
                return;
            }
            if (word == "Gr_")
            {
                word = "Gr.";
                return;
            }
            if (word == "Rd_")
            {
                word = "Rd.";
                return;
            }
            if (word == "Blvd_")
            {
                word = "Blvd.";
                return;
            }
            if (word == "Pkwy_")
            {
                word = "Pkwy.";
                return;
            }
            if (word == "Hwy_")
            {
                word = "Hwy.";
                return;
            }
            if (word == "Assn_")
            {
                word = "Assn.";
                return;
            }
            if (word == "Corp_")
            {
                word = "Corp.";
                return;
            }
            if (word == "Co_")
            {
                word = "Co.";
                return;
            }
            if (word == "Inc_")
            {
                word = "Inc.";
                return;
            }
            if (word == "Pty_")
            {
                word = "Pty.";
                return;
            }
            if (word == "Ltd_")
            {
                word = "Ltd.";
                return;
            }
            if (word == "Bldg_")
            {
                word = "Bldg.";
                return;
            }
            if (word == "Jr_")
            {
                word = "Jr.";
                return;
            } //주니어(junior)
            if (word == "Sr_")
            {
                word = "Sr.";
                return;
            } //시니어(senior)

            if (word == "A_M_")
            {
                word = "A.M.";
                return;
            } //A.M. and P.M.
            if (word == "P_M_")
            {
                word = "P.M.";
                return;
            } //A.M. and P.M.
            if (word == "a_m_")
            {
                word = "a.m.";
                return;
            } //a.m. and p.m.
            if (word == "p_m_")
            {
                word = "p.m.";
                return;
            } //a.m. and p.m.
            if (word == "AM_")
            {
                word = "AM.";
                return;
            } //AM. and PM.
            if (word == "PM_")
            {
                word = "PM.";
                return;
            } //AM. and PM.
            if (word == "am_")
            {
                word = "am.";
                return;
            } //am. and pm.
            if (word == "pm_")
            {
                word = "pm.";
                return;
            } //am. and pm.

            if (word == "A_D_")
            {
                word = "A.D.";
                return;
            } //A.D. and B.C.
            if (word == "B_C_")
            {
                word = "B.C.";
                return;
            } //A.D. and B.C.

            if (word == "i_e_")
            {
                word = "i.e.";
                return;
            } //i.e.

            //이니셜
            if (word == "A_")
            {
                word = "A.";
                return;
            }
            if (word == "B_")
            {
                word = "B.";
                return;
            }
            if (word == "C_")
            {
                word = "C.";
                return;
            }
            if (word == "D_")
            {
                word = "D.";
                return;
            }
            if (word == "E_")
            {
                word = "E.";
                return;
            }
            if (word == "F_")
            {
                word = "F.";
                return;
            }
            if (word == "G_")
            {
                word = "G.";
                return;
            }
            if (word == "H_")
            {
                word = "H.";
                return;
            }
            if (word == "I_")
            {
                word = "I.";
                return;
            }
            if (word == "J_")
            {
                word = "J.";
                return;
            }
            if (word == "K_")
            {
                word = "K.";
                return;
            }
            if (word == "L_")
            {
                word = "L.";
                return;
            }
            if (word == "M_")
            {
                word = "M.";
                return;
            }
            if (word == "N_")
            {
                word = "N.";
                return;
            }
            if (word == "O_")
            {
                word = "O.";
                return;
            }
            if (word == "P_")
            {
                word = "P.";
                return;
            }
            if (word == "Q_")
            {
                word = "Q.";
                return;
            }
            if (word == "R_")
            {
                word = "R.";
                return;
            }
            if (word == "S_")
            {
                word = "S.";
                return;
            }
            if (word == "T_")
            {
                word = "T.";
                return;
            }
            if (word == "U_")
            {
                word = "U.";
                return;
            }
            if (word == "V_")
            {
                word = "V.";
                return;
            }
            if (word == "W_")
            {
                word = "W.";
                return;
            }
            if (word == "X_")
            {
                word = "X.";
                return;
            }
            if (word == "Y_")
            {
                word = "Y.";
                return;
            }
            if (word == "Z_")
            {
                word = "Z.";
                return;
            }

            //숫자 0 ~ 숫자 9
            if (word == "0_")
            {
                word = "0.";
                return;
            }
            if (word == "1_")
            {
                word = "1.";
                return;
            }
            if (word == "2_")
            {
                word = "2.";
                return;
            }
            if (word == "3_")
            {
                word = "3.";
                return;
            }
            if (word == "4_")
            {
                word = "4.";
                return;
            }
            if (word == "5_")
            {
                word = "5.";
                return;
            }
            if (word == "6_")
            {
                word = "6.";
                return;
            }
            if (word == "7_")
            {
                word = "7.";
                return;
            }
            if (word == "8_")
            {
                word = "8.";
                return;
            }
            if (word == "9_")
            {
                word = "9.";
                return;
            }

            // Reverses the a.b. mask only under the same test that the next word ends with a
            // comma; 'e_g_' before 'apples,' becomes 'e.g.' again. First, Second and Third are not
            // excluded here, but words before them were never masked, so they still hold periods
            // and the underscore test does not fire.
            if (word.Length == 4
                && word[1] == '_'
                && word[3] == '_'
                && 다음단어.EndsWith(","))
            {
                string tempWord = word[0] + "." + word[2] + ".";
                word = tempWord;
                return;
            } //예 : a.b.,
        }//문장단위_문자열만들기_후처리(ref string word, string 다음단어)

        /// <summary>
        /// Cuts the text into &lt;CAKE&gt; … &lt;/CAKE&gt; blocks, tags included, in order. If a
        /// &lt;SUGAR&gt; section starts before the block's first &lt;/CAKE&gt;, the block is
        /// extended to the &lt;/CAKE&gt; after &lt;/SUGAR&gt;, so closing tags inside that section
        /// do not end the block. A block with no closing tag runs to the end of the text. The list
        /// is cleared first.
        /// </summary>
        public static void CAKE들로(string 문자열, ref List<string> CAKE들)
        {
            CAKE들.Clear();

            string line;

            int pos1 = 0;//pos1는 <CAKE>의 위치
            int pos2 = 0;//pos2는 </CAKE>의 위치
            int pos3 = 0;//pos3는 <SUGAR>의 위치
            int pos4 = 0;//pos4는 </SUGAR>의 위치

            while (문자열.IndexOf("<CAKE>", pos1) != -1)
            {
                pos1 = 문자열.IndexOf("<CAKE>", pos1);
                // 7 is the length of '</CAKE>', so pos2 points just past the closing tag. For
                // '<CAKE>x</CAKE><CAKE>y</CAKE>' the first block is Substring(0, 14), and scanning
                // resumes at 14.
                pos2 = 문자열.IndexOf("</CAKE>", pos1 + 1) + 7;
                pos3 = 문자열.IndexOf("<SUGAR>", pos1);
                pos4 = 문자열.IndexOf("</SUGAR>", pos1);
                // The SUGAR search starts at this block, so a SUGAR section in a later block lies
                // past pos2 and does not extend this one.
                if (pos3 != -1 && pos3 < pos2)
                {
                    pos2 = 문자열.IndexOf("</CAKE>", pos4 + 1) + 7;
                }
                if (pos2 == 6)//</CAKE>가 없으면(-1 + 7) 끝까지
                {
                    pos2 = 문자열.Length;
                }
                // Substring강력 returns an empty string instead of throwing when the range runs past
                // the end of the text.
                line = Substring강력(문자열, pos1, pos2 - pos1);
                CAKE들.Add(line);
                // Scanning restarts after the block just taken, so blocks do not overlap and the
                // loop ends once no <CAKE> is left.
                pos1 = pos2;
            }//while

        }

        /// <summary>
        /// Cuts the text into pieces that each start at a &lt;Q&gt; and run to the next &lt;Q&gt;
        /// or to the end, appending to the list without clearing it. '&lt;Q&gt;a&lt;Q&gt;b' gives
        /// '&lt;Q&gt;a' and '&lt;Q&gt;b'. Text before the first &lt;Q&gt; is dropped.
        /// </summary>
        public static void 분석안된TXT를Q들로(string 문자열, ref List<string> Q들)
        {
            string line;

            int pos1 = 0;//pos1는 <Q>의 위치
            int pos2 = 0;//pos2는 다른 <Q>의 위치
            while (문자열.IndexOf("<Q>", pos1) != -1)
            {
                pos1 = 문자열.IndexOf("<Q>", pos1);
                pos2 = 문자열.IndexOf("<Q>", pos1 + 1);
                if (pos2 != -1)
                {
                    line = 문자열.Substring(pos1, pos2 - pos1);
                }
                else
                {
                    line = 문자열.Substring(pos1);
                }
                Q들.Add(line);
                // Moving ahead by one character is enough, because the next IndexOf jumps straight
                // to the following <Q>.
                pos1++;
            }//while

        }

        /// <summary>
        /// Each accessor here returns the trimmed body of the first element with that tag name
        /// through 태그내용, or empty when the element is absent.
        /// </summary>
        public static string T태그내용(string 문자열)
        {
            return 태그내용("T", 문자열);
        }
        /// <summary>
        /// Same as T태그내용, but cut at the first '*', so notes after an asterisk are dropped.
        /// </summary>
        public static string T태그내용_별표없는(string 문자열)
        {
            return T태그의별표해설없애기(태그내용("T", 문자열));
        }
        public static string Q태그내용_고유번호포함(string 문자열)
        {
            return 태그내용("Q", 문자열);
        }
        /// <summary>
        /// The Q body may end with an identifier starting at 'QN'. This returns the text before it,
        /// trimmed, and 문제고유번호 returns the part from 'QN' on. '&lt;Q&gt;3. Which? QN12&lt;/Q&gt;'
        /// gives '3. Which?' here and 'QN12' there.
        /// </summary>
        public static string Q태그내용(string 문자열)
        {
            string temp = 태그내용("Q", 문자열);
            if (temp.Contains("QN"))
            {
                return temp.Substring(0, temp.IndexOf("QN")).Trim();
            }
            return temp;
        }
        public static string 문제고유번호(string 문자열)
        {
            string temp = 태그내용("Q", 문자열);
            if (temp.Contains("QN"))
            {
                return temp.Substring(temp.IndexOf("QN")).Trim();
            }
            return string.Empty;
        }
        public static string B태그내용(string 문자열)
        {
            return 태그내용("B", 문자열);
        }
        /// <summary>
        /// The A0 body is what 정답A추출, 정답B추출 and 정답C추출 check for the labels (A), (B) and (C).
        /// </summary>
        public static string A0태그내용(string 문자열)
        {
            return 태그내용("A0", 문자열);
        }
        public static string A1태그내용(string 문자열)
        {
            return 태그내용("A1", 문자열);
        }
        public static string A2태그내용(string 문자열)
        {
            return 태그내용("A2", 문자열);
        }
        public static string A3태그내용(string 문자열)
        {
            return 태그내용("A3", 문자열);
        }
        public static string A4태그내용(string 문자열)
        {
            return 태그내용("A4", 문자열);
        }
        public static string A5태그내용(string 문자열)
        {
            return 태그내용("A5", 문자열);
        }
        public static string TR태그내용(string 문자열)
        {
            return 태그내용("TR", 문자열);
        }

        /// <summary>
        /// Keeps only the text before the first '*'. A body without an asterisk comes back whole,
        /// and one that starts with '*' becomes empty.
        /// </summary>
        public static string T태그의별표해설없애기(string T태그내용)
        {
            if (T태그내용.Contains("*"))
            {
                string[] pieces = T태그내용.Split('*');
                return pieces[0];

            }
            return T태그내용;

        }

        /// <summary>
        /// Inside square brackets keeps only ASCII letters and spaces, plus the brackets
        /// themselves; text outside is copied unchanged. 'a [b-c] d' becomes 'a [bc] d'. Nesting is
        /// not tracked: the first ']' switches the filtering off.
        /// </summary>
        public static string 격자안의문법표지제거하기(string src)
        {
            //격자 안에서는 알파벳과 공백만 남긴다.
            bool is대괄호열림 = false;
            string returnValue = string.Empty;

            for (int i = 0; i < src.Length; i++)
            {
                // The opening bracket is appended here and then skipped by the letter test below,
                // because '[' is not a letter. The closing bracket is handled the same way at the
                // end of the loop body.
                if (src[i] == '[')
                {
                    is대괄호열림 = true;
                    returnValue += src[i];
                }
                if (is대괄호열림)
                {
                    if (알파벳(src[i]))
                    {
                        returnValue += src[i];
                    }
                }
                else
                {
                    returnValue += src[i];
                }
                if (src[i] == ']')
                {
                    is대괄호열림 = false;
                    returnValue += src[i];
                }
            }
            return returnValue;
        }

        /// <summary>
        /// True for a space and the 52 ASCII letters. Accented, full-width and Hangul letters
        /// return false.
        /// </summary>
        public static bool 알파벳(char c)
        {
            if (c == ' ')
            {
                return true;
            }
            if (c == 'a')
            {
                return true;
            }
            if (c == 'b')
            {
                return true;
            }
            if (c == 'c')
            {
                return true;
            }
            if (c == 'd')
            {
                return true;
            }
            if (c == 'e')
            {
                return true;
            }
            if (c == 'f')
            {
                return true;
            }
            if (c == 'g')
            {
                return true;
            }
            if (c == 'h')
            {
                return true;
            }
            if (c == 'i')
            {
                return true;
            }
            if (c == 'j')
            {
                return true;
            }
            if (c == 'k')
            {
                return true;
            }
            if (c == 'l')
            {
                return true;
            }
            if (c == 'm')
            {
                return true;
            }
            if (c == 'n')
            {
                return true;
            }
            if (c == 'o')
            {
                return true;
            }
            if (c == 'p')
            {
                return true;
            }
            if (c == 'q')
            {
                return true;
            }
            if (c == 'r')
            {
                return true;
            }
            if (c == 's')
            {
                return true;
            }
            if (c == 't')
            {
                return true;
            }
            if (c == 'u')
            {
                return true;
            }
            if (c == 'v')
            {
                return true;
            }
            if (c == 'w')
            {
                return true;
            }
            if (c == 'x')
            {
                return true;
            }
            if (c == 'y')
            {
                return true;
            }
            if (c == 'z')
            {
                return true;
            }

            if (c == 'A')
            {
                return true;
            }
            if (c == 'B')
            {
                return true;
            }
            if (c == 'C')
            {
                return true;
            }
            if (c == 'D')
            {
                return true;
            }
            if (c == 'E')
            {
                return true;
            }
            if (c == 'F')
            {
                return true;
            }
            if (c == 'G')
            {
                return true;
            }
            if (c == 'H')
            {
                return true;
            }
            if (c == 'I')
            {
                return true;
            }
            if (c == 'J')
            {
                return true;
            }
            if (c == 'K')
            {
                return true;
            }
            if (c == 'L')
            {
                return true;
            }
            if (c == 'M')
            {
                return true;
            }
            if (c == 'N')
            {
                return true;
            }
            if (c == 'O')
            {
                return true;
            }
            if (c == 'P')
            {
                return true;
            }
            if (c == 'Q')
            {
                return true;
            }
            if (c == 'R')
            {
                return true;
            }
            if (c == 'S')
            {
                return true;
            }
            if (c == 'T')
            {
                return true;
            }
            if (c == 'U')
            {
                return true;
            }
            if (c == 'V')
            {
                return true;
            }
            if (c == 'W')
            {
                return true;
            }
            if (c == 'X')
            {
                return true;
            }
            if (c == 'Y')
            {
                return true;
            }
            if (c == 'Z')
            {
                return true;
            }
            return false;
        }//문자열.알파벳(char c)

        /// <summary>
        /// True only for a one-character string holding an ASCII letter. A space, a digit or a
        /// longer string returns false. Contains강력 uses it to check the characters next to a match.
        /// </summary>
        public static bool 알파벳_공백이_아닌(string s)
        {
            if (s == "a")
            {
                return true;
            }
            if (s == "b")
            {
                return true;
            }
            if (s == "c")
            {
                return true;
            }
            if (s == "d")
            {
                return true;
            }
            if (s == "e")
            {
                return true;
            }
            if (s == "f")
            {
                return true;
            }
            if (s == "g")
            {
                return true;
            }
            if (s == "h")
            {
                return true;
            }
            if (s == "i")
            {
                return true;
            }
            if (s == "j")
            {
                return true;
            }
            if (s == "k")
            {
                return true;
            }
            if (s == "l")
            {
                return true;
            }
            if (s == "m")
            {
                return true;
            }
            if (s == "n")
            {
                return true;
            }
            if (s == "o")
            {
                return true;
            }
            if (s == "p")
            {
                return true;
            }
            if (s == "q")
            {
                return true;
            }
            if (s == "r")
            {
                return true;
            }
            if (s == "s")
            {
                return true;
            }
            if (s == "t")
            {
                return true;
            }
            if (s == "u")
            {
                return true;
            }
            if (s == "v")
            {
                return true;
            }
            if (s == "w")
            {
                return true;
            }
            if (s == "x")
            {
                return true;
            }
            if (s == "y")
            {
                return true;
            }
            if (s == "z")
            {
                return true;
            }

            if (s == "A")
            {
                return true;
            }
            if (s == "B")
            {
                return true;
            }
            if (s == "C")
            {
                return true;
            }
            if (s == "D")
            {
                return true;
            }
            if (s == "E")
            {
                return true;
            }
            if (s == "F")
            {
                return true;
            }
            if (s == "G")
            {
                return true;
            }
            if (s == "H")
            {
                return true;
            }
            if (s == "I")
            {
                return true;
            }
            if (s == "J")
            {
                return true;
            }
            if (s == "K")
            {
                return true;
            }
            if (s == "L")
            {
                return true;
            }
            if (s == "M")
            {
                return true;
            }
            if (s == "N")
            {
                return true;
            }
            if (s == "O")
            {
                return true;
            }
            if (s == "P")
            {
                return true;
            }
            if (s == "Q")
            {
                return true;
            }
            if (s == "R")
            {
                return true;
            }
            if (s == "S")
            {
                return true;
            }
            if (s == "T")
            {
                return true;
            }
            if (s == "U")
            {
                return true;
            }
            if (s == "V")
            {
                return true;
            }
            if (s == "W")
            {
                return true;
            }
            if (s == "X")
            {
                return true;
            }
            if (s == "Y")
            {
                return true;
            }
            if (s == "Z")
            {
                return true;
            }
            return false;
        }//문자열.알파벳_공백이_아닌(string s)

        //[ ]안의 것이 있으면 제거.
        public static string 격자내용제거하기(string src)
        {
            // Drops every bracketed span, brackets included, by counting depth, so nested brackets
            // work: 'a[b[c]]d' gives 'ad'. A stray ']' pushes the depth below zero, and text keeps
            // being copied while it stays below one.
            int depth = 0;

            string returnS = string.Empty;
            for (int i = 0; i < src.Length; i++)
            {
                if (src[i] == '[')
                {
                    depth++;
                }
                if (depth < 1)
                {
                    returnS += src[i];
                }
                if (src[i] == ']')
                {
                    depth--;
                }
            }
            return returnS;
        }//문자열.격자내용제거하기(string src)

        //( )안의 것이 있으면 제거.
        public static string 괄호내용제거하기(string src)
        {
            // Same depth counting for parentheses. 'x (y (z)) w' gives 'x  w', keeping the spaces
            // on both sides.
            int depth = 0;

            string returnS = string.Empty;
            for (int i = 0; i < src.Length; i++)
            {
                if (src[i] == '(')
                {
                    depth++;
                }
                if (depth < 1)
                {
                    returnS += src[i];
                }
                if (src[i] == ')')
                {
                    depth--;
                }
            }
            return returnS;
        }//문자열.괄호내용제거하기(string src)

        /// <summary>
        /// Picks the answer text from the A1 to A5 tag whose number appears in a '정답 ①번' style mark
        /// anywhere in the block. Marks are tested from ① to ⑤ and the first one present wins.
        /// Returns empty when no mark is found.
        /// </summary>
        public static string 정답ABC형추출(string cake)
        {
            if (cake.Contains("정답 ①번"))
            {
                return A1태그내용(cake);
            }
            if (cake.Contains("정답 ②번"))
            {
                return A2태그내용(cake);
            }
            if (cake.Contains("정답 ③번"))
            {
                return A3태그내용(cake);
            }
            if (cake.Contains("정답 ④번"))
            {
                return A4태그내용(cake);
            }
            if (cake.Contains("정답 ⑤번"))
            {
                return A5태그내용(cake);
            }
            return string.Empty;
        }//문자열.정답ABC형추출(string cake)

        /// <summary>
        /// For answers with several blanks: when the A0 text names (A), the chosen answer is split
        /// on '……' and its first piece is the word for (A). An answer 'rise …… fall …… stay' gives
        /// rise here, fall from 정답B추출 and stay from 정답C추출.
        /// </summary>
        public static string 정답A추출(string cake)
        {
            // A0 has to mention (A); otherwise empty is returned before any lookup or split.
            if (A0태그내용(cake).Contains("(A)") == false)
            {
                return string.Empty;
            }
            string temp = 정답ABC형추출(cake);
            if (temp == string.Empty)
            {
                return string.Empty;
            }
            string[] pieces = Regex.Split(temp, "……", RegexOptions.IgnoreCase);
            return pieces[0].Trim();

        }//문자열.정답A추출(string cake)
        /// <summary>
        /// Second piece of the split answer, used only when A0 mentions (B).
        /// </summary>
        public static string 정답B추출(string cake)
        {
            if (A0태그내용(cake).Contains("(B)") == false)
            {
                return string.Empty;
            }
            string temp = 정답ABC형추출(cake);
            if (temp == string.Empty)
            {
                return string.Empty;
            }
            string[] pieces = Regex.Split(temp, "……", RegexOptions.IgnoreCase);
            // Fewer than two pieces means the answer has no separator, so there is no (B) part.
            if (pieces.Count() > 1)
            {
                return pieces[1].Trim();
            }
            return string.Empty;
        }//문자열.정답B추출(string cake)
        /// <summary>
        /// Third piece of the split answer, used only when A0 mentions (C).
        /// </summary>
        public static string 정답C추출(string cake)
        {
            if (A0태그내용(cake).Contains("(C)") == false)
            {
                return string.Empty;
            }
            string temp = 정답ABC형추출(cake);
            if (temp == string.Empty)
            {
                return string.Empty;
            }
            string[] pieces = Regex.Split(temp, "……", RegexOptions.IgnoreCase);
            // Needs at least three pieces, which means two separators in the answer text.
            if (pieces.Count() > 2)
            {
                return pieces[2].Trim();
            }
            return string.Empty;
        }//문자열.정답C추출(string cake)

        /// <summary>
        /// Same lookup as 정답ABC형추출. The restore routine uses it where the whole answer text is
        /// inserted or compared with an ordering pattern.
        /// </summary>
        public static string 정답보기추출(string cake)
        {
            if (cake.Contains("정답 ①번"))
            {
                return A1태그내용(cake);
            }
            if (cake.Contains("정답 ②번"))
            {
                return A2태그내용(cake);
            }
            if (cake.Contains("정답 ③번"))
            {
                return A3태그내용(cake);
            }
            if (cake.Contains("정답 ④번"))
            {
                return A4태그내용(cake);
            }
            if (cake.Contains("정답 ⑤번"))
            {
                return A5태그내용(cake);
            }
            return string.Empty;
        }//문자열.정답보기추출(string cake)

        /// <summary>
        /// Returns the circled digit of the marked answer. The restore routine uses it to find the
        /// sentence or spot numbered with that digit in the passage.
        /// </summary>
        public static string 정답전각문자얻기(string cake)
        {
            if (cake.Contains("정답 ①번"))
            {
                return "①";
            }
            if (cake.Contains("정답 ②번"))
            {
                return "②";
            }
            if (cake.Contains("정답 ③번"))
            {
                return "③";
            }
            if (cake.Contains("정답 ④번"))
            {
                return "④";
            }
            if (cake.Contains("정답 ⑤번"))
            {
                return "⑤";
            }
            return string.Empty;
        }//문자열.정답전각문자얻기(string cake)

        /// <summary>
        /// Returns the answer number as text. Anything from &lt;SUGAR&gt; on is cut away first, so
        /// marks inside that section are ignored. It then tries the circled marks, a '정답 : value'
        /// line, and a line starting '정답 (A) : ', in that order.
        /// </summary>
        public static string 정답추출(string cake)
        {
            if (cake.Contains("<SUGAR>"))
            {
                cake = cake.Substring(0, cake.IndexOf("<SUGAR>"));
            }
            if (cake.Contains("정답 ①번"))
            {
                return "1";
            }
            if (cake.Contains("정답 ②번"))
            {
                return "2";
            }
            if (cake.Contains("정답 ③번"))
            {
                return "3";
            }
            if (cake.Contains("정답 ④번"))
            {
                return "4";
            }
            if (cake.Contains("정답 ⑤번"))
            {
                return "5";
            }
            if (cake.Contains("정답 : "))//정답 : 2
            {
                // 5 is the length of '정답 : ', so the value starts right after it and runs to the
                // next \n. If no newline follows, IndexOf returns -1 and Substring throws.
                string temp = cake.Substring(cake.IndexOf("정답 : ") + 5);
                return temp.Substring(0, temp.IndexOf("\n"));
            }
            if (cake.Contains("정답 (A) : ")
                && cake.Contains("정답 (B) : ")
                && cake.Contains("정답 (C) : "))//정답 (A) : sustained 정답 (B) : judged 정답 (C) : pursuit
            {
                // Returns the whole line from '정답 (A) : ' up to the next newline, so all three
                // labelled answers come back together in one string. The same newline requirement
                // applies.
                string temp = cake.Substring(cake.IndexOf("정답 (A) : "));
                return temp.Substring(0, temp.IndexOf("\n"));
            }

            return string.Empty;
        }//문자열.정답추출(string cake)

        /// <summary>
        /// Finds the first line with '→' and, if that line has no Hangul besides the arrow, returns
        /// the text on each side with double quotes removed; '"went" → "gone"' gives went and gone.
        /// Returns false when there is no arrow or when that first arrow line contains Hangul,
        /// without looking at later lines.
        /// </summary>
        public static bool Originalize_BeforeAfter(string cake, ref string before, ref string after)
        {
            //예) <A1>제국→전례</A1>
            //    "→" 앞뒤에 한글이 없는 줄에서 before, after를 얻는다.
            if (cake.Contains("→") == false)
            {
                return false;
            }
            List<string> 문자열들 = new List<string>();
            개행문자로_구분한_문자열들로(cake, ref 문자열들);
            foreach (string STR in 문자열들)
            {
                if (STR.Contains("→"))
                {
                    if (한글포함했는지확인(STR.Replace("→", string.Empty)) == false)
                    {
                        // If a line has more than one arrow, after holds only the text between the
                        // first and second arrows.
                        string[] pieces = STR.Split('→');
                        before = pieces[0].Replace("\"", string.Empty).Trim();
                        after = pieces[1].Replace("\"", string.Empty).Trim();
                        return true;
                    }
                    return false;
                }
            }


            return false;
        }//문자열.Originalize_BeforeAfter(string cake, ref string before, ref string after)

        /// <summary>
        /// Wraps a passage and its translation in CAKE, T and TR tags, one per line with \r line
        /// ends and tab indents, in a form that 태그내용 and CAKE들로 can read back.
        /// </summary>
        public static string 원형복원한것에태그입히기(string t, string tr)
        {
            string returnValue = string.Empty;
            returnValue += "<CAKE>\r";
            returnValue += "\t<T>\r";
            returnValue += "\t" + t + "\r";
            returnValue += "\t</T>\r";
            returnValue += "\t<TR>\r";
            returnValue += "\t" + tr + "\r";
            returnValue += "\t</TR>\r";
            returnValue += "</CAKE>\r";
            return returnValue;

        }

        /// <summary>
        /// Entry point for restoring the passage. The marker removal here is the only difference
        /// from T태그원형문법표지남기고복원, which leaves marks such as ⓢ{…} in place.
        /// </summary>
        public static string T태그원형복원(string cake)
        {
            //문법표지를 가장 제일 먼저 제거해주고 보내는 것이다...안그러면 문장, 어절 단위도 못얻고,
            //문법처럼 그 문법 표지로만 정상적 처리가 되는 것들도 해당 처리를 할 수 없다.
            cake = 문법문제표지제거(cake);

            return T태그원형문법표지남기고복원(cake);
        }
        /// <summary>
        /// Rebuilds a block's passage in its intended form by choosing a branch from words in the Q
        /// text and filling in the answer. Depending on the branch, this means the chosen words for
        /// (A)/(B)/(C) or blank questions, the corrected word for error questions, the given
        /// sentence at its answer spot, or the paragraphs in answer order. Branches are tested in
        /// order and the first match returns, so a Q text matching two patterns gets the earlier
        /// one. An empty result means the block could not be restored; unmatched blocks fall
        /// through to the T body without asterisk notes.
        /// </summary>
        public static string T태그원형문법표지남기고복원(string cake)
        {
            // Reference questions only lose their brackets, keeping the words. The '나머지 넷'
            // exclusion sends the other-four wording to the next branch, which also drops the
            // circled numbers.
            if (Q태그내용(cake).Contains("가리키는") && (Q태그내용(cake).Contains("나머지 넷") == false))
            {
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = t.Replace("[", string.Empty);
                t = t.Replace("]", string.Empty);
                return t;
            }//"가리키는"
            if (Q태그내용(cake).Contains("나머지 넷"))
            {
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = t.Replace("①", string.Empty);
                t = t.Replace("②", string.Empty);
                t = t.Replace("③", string.Empty);
                t = t.Replace("④", string.Empty);
                t = t.Replace("⑤", string.Empty);
                t = t.Replace("[", string.Empty);
                t = t.Replace("]", string.Empty);
                return t;
            }//"나머지 넷"
            // Three-blank grammar questions. All three answer pieces and a TR body must exist, or
            // the result is empty. Bracketed choices are removed, and each (A)/(B)/(C) label is
            // replaced by its chosen word; the doubled spaces left behind are then collapsed.
            if (Q태그내용(cake).Contains("(A)")
                && Q태그내용(cake).Contains("(C)")
                && Q태그내용(cake).Contains("어법"))
            {
                // Each helper is called again below for the replacement, which repeats the same
                // lookup. These early returns make sure every label gets a non-empty answer.
                if (string.Empty == 정답A추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == 정답B추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == 정답C추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == TR태그내용(cake))
                {
                    return string.Empty;
                }
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = 격자내용제거하기(t);
                // The labels are written in parentheses, not brackets, so they survive 격자내용제거하기
                // and can be replaced afterwards.
                t = t.Replace("(A)", 정답A추출(cake));
                t = t.Replace("(B)", 정답B추출(cake));
                t = t.Replace("(C)", 정답C추출(cake));
                while (t.Contains("  "))
                {
                    t = t.Replace("  ", " ");
                }
                return t;
            }//"(A)", "(B)", "(C)", "어법"
            // Grammar error questions. The corrected pair comes from the arrow line. The wrong
            // form is searched for in brackets with inner spaces, '[ x ]', and then without them,
            // '[x]', and replaced by the correction; circled numbers and brackets are then
            // removed. If neither spelling is found, or there is no arrow pair, the result is
            // empty.
            if (Q태그내용(cake).Contains("어법")
                && Q태그내용(cake).Contains("틀린"))
            {
                string before = string.Empty;
                string after = string.Empty;
                if (Originalize_BeforeAfter(cake, ref before, ref after))
                {
                    string before1 = string.Format("[ {0} ]", before);
                    string after1 = string.Format("[ {0} ]", after);
                    if (T태그내용(cake).Contains(before1))
                    {
                        string t = T태그내용(cake);
                        t = T태그의별표해설없애기(t);
                        t = t.Replace(before1, after1);
                        t = t.Replace("①", string.Empty);
                        t = t.Replace("②", string.Empty);
                        t = t.Replace("③", string.Empty);
                        t = t.Replace("④", string.Empty);
                        t = t.Replace("⑤", string.Empty);
                        t = t.Replace("[", string.Empty);
                        t = t.Replace("]", string.Empty);
                        return t;
                    }
                    string before2 = string.Format("[{0}]", before);
                    string after2 = string.Format("[{0}]", after);
                    if (T태그내용(cake).Contains(before2))
                    {
                        string t = T태그내용(cake);
                        t = T태그의별표해설없애기(t);
                        t = t.Replace(before2, after2);
                        t = t.Replace("①", string.Empty);
                        t = t.Replace("②", string.Empty);
                        t = t.Replace("③", string.Empty);
                        t = t.Replace("④", string.Empty);
                        t = t.Replace("⑤", string.Empty);
                        t = t.Replace("[", string.Empty);
                        t = t.Replace("]", string.Empty);
                        return t;

                    }
                    return string.Empty;
                }
                return string.Empty;
            }//"어법", "틀린"
            // Irrelevant-sentence questions. The passage is split into sentences, and any sentence
            // containing the answer's circled digit is dropped before the rest are joined again;
            // with answer ③ the sentence marked ③ disappears. If no answer mark exists, the digit
            // is empty, Contains of an empty string is true, and every sentence is skipped.
            if (Q태그내용(cake).Contains("흐름")
                && Q태그내용(cake).Contains("관계"))
            {
                List<string> 문장단위의_문자열들 = new List<string>();
                List<string> list = new List<string>();
                string t;
                t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = t.Replace("[", string.Empty);
                t = t.Replace("]", string.Empty);
                문장단위의_문자열들로(t, ref 문장단위의_문자열들);
                for (int i = 0; i < 문장단위의_문자열들.Count; i++)
                {
                    if (문장단위의_문자열들[i].Contains(정답전각문자얻기(cake)))
                    {
                        continue;
                    }
                    list.Add(문장단위의_문자열들[i]);
                }
                // The circled marks are erased only after filtering, because the filter needs them
                // to find the answer sentence.
                t = 문자열들.단락으로(list);
                t = t.Replace("①", string.Empty);
                t = t.Replace("②", string.Empty);
                t = t.Replace("③", string.Empty);
                t = t.Replace("④", string.Empty);
                t = t.Replace("⑤", string.Empty);
                while (t.Contains("  "))
                {
                    t = t.Replace("  ", " ");
                }
                return t;
            }//"흐름", "관계"
            // Three-blank context questions use the same fill-in as the grammar case above.
            if (Q태그내용(cake).Contains("(A)")
                && Q태그내용(cake).Contains("(C)")
                && Q태그내용(cake).Contains("문맥"))
            {
                if (string.Empty == 정답A추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == 정답B추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == 정답C추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == TR태그내용(cake))
                {
                    return string.Empty;
                }
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = 격자내용제거하기(t);
                t = t.Replace("(A)", 정답A추출(cake));
                t = t.Replace("(B)", 정답B추출(cake));
                t = t.Replace("(C)", 정답C추출(cake));
                while (t.Contains("  "))
                {
                    t = t.Replace("  ", " ");
                }
                return t;
            }//"(A)", "(B)", "(C)", "문맥"
            // Word questions that ask for the inappropriate word. Grammar marks inside brackets
            // are stripped first with 격자안의문법표지제거하기, so the bracket text can equal the arrow's
            // before word, and then the same two bracket spellings are tried. Word questions
            // without the 적절하지 wording skip this block and go on to the later checks.
            if (Q태그내용(cake).Contains("낱말")
                || Q태그내용(cake).Contains("단어"))
            {
                if (Q태그내용(cake).Contains("적절하지")
                    || Q태그내용(cake).Contains("적절 하지"))
                {
                    string before = string.Empty;
                    string after = string.Empty;
                    if (Originalize_BeforeAfter(cake, ref before, ref after))
                    {
                        string before1 = string.Format("[ {0} ]", before);
                        string after1 = string.Format("[ {0} ]", after);

                        string t = T태그내용(cake);
                        t = 격자안의문법표지제거하기(t);
                        if (t.Contains(before1))
                        {
                            string temp = t;
                            temp = T태그의별표해설없애기(temp);
                            temp = temp.Replace(before1, after1);
                            temp = temp.Replace("①", string.Empty);
                            temp = temp.Replace("②", string.Empty);
                            temp = temp.Replace("③", string.Empty);
                            temp = temp.Replace("④", string.Empty);
                            temp = temp.Replace("⑤", string.Empty);
                            temp = temp.Replace("[", string.Empty);
                            temp = temp.Replace("]", string.Empty);

                            return temp;
                        }
                        before1 = string.Format("[{0}]", before);
                        after1 = string.Format("[{0}]", after);
                        if (t.Contains(before1))
                        {
                            string temp = t;
                            temp = T태그의별표해설없애기(temp);
                            temp = temp.Replace(before1, after1);
                            temp = temp.Replace("①", string.Empty);
                            temp = temp.Replace("②", string.Empty);
                            temp = temp.Replace("③", string.Empty);
                            temp = temp.Replace("④", string.Empty);
                            temp = temp.Replace("⑤", string.Empty);
                            temp = temp.Replace("[", string.Empty);
                            temp = temp.Replace("]", string.Empty);
                            return temp;
                        }
                        return string.Empty;
                    }
                    return string.Empty;
                }
            }//"낱말", "적절하지"
            //"들어", "(A)", "(B)", !"요약"
            if (Q태그내용(cake).Contains("들어")
                && Q태그내용(cake).Contains("(A)")
                && Q태그내용(cake).Contains("(B)")
                && (Q태그내용(cake).Contains("요약") == false))
            {
                // Two-blank fill questions whose Q text names (A) and (B), summary questions
                // excluded. Both answer parts and a TR body are required. The blank patterns are
                // replaced longest first, so '[___(A)___]' is consumed whole before the bare
                // '___(A)___' could match inside it.
                if (string.Empty == 정답A추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == 정답B추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == TR태그내용(cake))
                {
                    return string.Empty;
                }
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = t.Replace("[___(A)___]", 정답A추출(cake));
                t = t.Replace("[___(B)___]", 정답B추출(cake));
                t = t.Replace("[_(A)_]", 정답A추출(cake));
                t = t.Replace("[_(B)_]", 정답B추출(cake));
                t = t.Replace("___(A)___", 정답A추출(cake));
                t = t.Replace("___(B)___", 정답B추출(cake));
                return t;
            }
            //"들어", T태그의 "(A)", "(B)", !"요약"
            if (Q태그내용(cake).Contains("들어")
                && T태그내용(cake).Contains("(A)")
                && T태그내용(cake).Contains("(B)")
                && (Q태그내용(cake).Contains("요약") == false))
            {
                // Same fill-in for questions where the labels appear only in the passage and not
                // in the question wording.
                if (string.Empty == 정답A추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == 정답B추출(cake))
                {
                    return string.Empty;
                }
                if (string.Empty == TR태그내용(cake))
                {
                    return string.Empty;
                }
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = t.Replace("[___(A)___]", 정답A추출(cake));
                t = t.Replace("[___(B)___]", 정답B추출(cake));
                t = t.Replace("[_(A)_]", 정답A추출(cake));
                t = t.Replace("[_(B)_]", 정답B추출(cake));
                t = t.Replace("___(A)___", 정답A추출(cake));
                t = t.Replace("___(B)___", 정답B추출(cake));
                return t;
            }
            if (Q태그내용(cake).Contains("빈칸")
                && Q태그내용(cake).Contains("(A)") == false
                && Q태그내용(cake).Contains("(B)") == false)
            {

                // Single-blank questions. Runs of seven or more underscores are shortened one step
                // at a time to six, so long blanks reduce to '[______]' or '______', which are
                // then replaced by the chosen answer text. Without an answer mark the blanks are
                // replaced by empty text.
                if (string.Empty == TR태그내용(cake))
                {
                    return string.Empty;
                }
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                while (t.Contains("_______"))
                {
                    t = t.Replace("_______", "______");
                }

                t = t.Replace("[______]", 정답보기추출(cake));
                t = t.Replace("______", 정답보기추출(cake));
                t = t.Replace("[_]", 정답보기추출(cake));
                t = t.Replace("[_ ]", 정답보기추출(cake));

                return t;
            }
            if (Q태그내용(cake).Contains("도표")
                && Q태그내용(cake).Contains("않는"))
            {
                // Chart questions that ask for the mismatching sentence. Uses the same
                // drop-the-answer-sentence approach as the irrelevant-sentence branch, without the
                // space collapse.
                List<string> 문장단위의_문자열들 = new List<string>();
                List<string> list = new List<string>();
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                t = t.Replace("[", string.Empty);
                t = t.Replace("]", string.Empty);
                문장단위의_문자열들로(t, ref 문장단위의_문자열들);
                for (int i = 0; i < 문장단위의_문자열들.Count; i++)
                {
                    if (문장단위의_문자열들[i].Contains(정답전각문자얻기(cake)))
                    {
                        continue;
                    }
                    list.Add(문장단위의_문자열들[i]);
                }

                t = 문자열들.단락으로(list);
                t = t.Replace("①", string.Empty);
                t = t.Replace("②", string.Empty);
                t = t.Replace("③", string.Empty);
                t = t.Replace("④", string.Empty);
                t = t.Replace("⑤", string.Empty);
                return t;
            }//"도표", "않는"
            if (Q태그내용(cake).Contains("주어진")
                && Q태그내용(cake).Contains("들어가기"))
            {
                //주어진 문장을 정답 위치에 넣는다.
                string t = T태그내용(cake);
                // Sentence-insertion questions. If a <TBAR></TBAR> separator exists, the text
                // before it is the given sentence and the text after it is the passage. The
                // answer's circled digit in the passage is replaced by the given sentence, and the
                // other digits and all parentheses are removed.
                t = T태그의별표해설없애기(t);
                if (t.Contains("<TBAR></TBAR>"))
                {
                    string[] pieces = Regex.Split(t, "<TBAR></TBAR>", RegexOptions.IgnoreCase);
                    string ansWordStr = pieces[0].Trim();
                    string sentenceStr = pieces[1].Trim();
                    ansWordStr.Trim();
                    // The answer digit must be replaced before the others are erased; erasing
                    // first would remove the spot where the given sentence belongs.
                    sentenceStr = sentenceStr.Replace(정답전각문자얻기(cake), ansWordStr);
                    sentenceStr = sentenceStr.Replace("①", string.Empty);
                    sentenceStr = sentenceStr.Replace("②", string.Empty);
                    sentenceStr = sentenceStr.Replace("③", string.Empty);
                    sentenceStr = sentenceStr.Replace("④", string.Empty);
                    sentenceStr = sentenceStr.Replace("⑤", string.Empty);
                    // Parentheses are removed one character at a time, so any parenthesized
                    // wording in the passage keeps its text but loses its brackets.
                    sentenceStr = sentenceStr.Replace("(", string.Empty);
                    sentenceStr = sentenceStr.Replace(")", string.Empty);
                    while (sentenceStr.Contains("  "))
                    {
                        sentenceStr = sentenceStr.Replace("  ", " ");
                    }
                    sentenceStr.Trim();
                    return sentenceStr;
                }
                else
                {
                    // Without the separator, the first sentence found is taken as the given one
                    // and the rest are joined through 문자열들.단락으로. A passage that yields no
                    // sentences returns empty.
                    List<string> 문장단위의_문자열들 = new List<string>();
                    List<string> other문장들 = new List<string>();
                    문장단위의_문자열들로(t, ref 문장단위의_문자열들);
                    if (문장단위의_문자열들.Count == 0)
                    {
                        return string.Empty;
                    }
                    string ansWordStr = 문장단위의_문자열들[0];
                    for (int i = 1; i < 문장단위의_문자열들.Count; i++)
                    {
                        other문장들.Add(문장단위의_문자열들[i]);
                    }
                    string otherStr = 문자열들.단락으로(other문장들);
                    otherStr = otherStr.Replace(정답전각문자얻기(cake), ansWordStr);
                    otherStr = otherStr.Replace("①", string.Empty);
                    otherStr = otherStr.Replace("②", string.Empty);
                    otherStr = otherStr.Replace("③", string.Empty);
                    otherStr = otherStr.Replace("④", string.Empty);
                    otherStr = otherStr.Replace("⑤", string.Empty);
                    otherStr = otherStr.Replace("(", string.Empty);
                    otherStr = otherStr.Replace(")", string.Empty);
                    while (otherStr.Contains("  "))
                    {
                        otherStr = otherStr.Replace("  ", " ");
                    }
                    return otherStr;
                }

            }//"주어진", "들어가기"
            // Ordering questions. The passage is split into sentences and grouped into the part
            // before (A) and the parts starting at (A), (B) and (C), and the groups are then
            // joined in the order the answer choice names. Once a flag is set it stays set, so a
            // group runs until a later sentence contains the next label.
            if (Q태그내용(cake).Contains("주어진")
                && Q태그내용(cake).Contains("순서")
                && T태그내용(cake).Contains("(A)")
                && T태그내용(cake).Contains("(B)")
                && T태그내용(cake).Contains("(C)"))
            {
                //문장 단위로 나눈 뒤 (A), (B), (C)가 나온 곳을 기준으로 네 덩어리로 나누고
                //정답 보기의 순서대로 다시 이어 붙인다.
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                // The separator is removed so the given box and the paragraphs become one stream
                // of sentences.
                t = t.Replace("<TBAR></TBAR>", string.Empty);
                List<string> results = new List<string>();
                문장단위의_문자열들로(t, ref results);
                bool ABflag = false;
                bool BCflag = false;
                bool CAflag = false;
                string results00 = string.Empty;
                string resultsAB = string.Empty;
                string resultsBC = string.Empty;
                string resultsCA = string.Empty;
                // With sentences 'Intro.', '(A) One.', '(B) Two.', '(C) Three.' and answer
                // '(B)-(C)-(A)', results00 holds Intro., and the output after blanking labels and
                // collapsing spaces is ' Intro. Two. Three. One.' with one leading space.
                for (int i = 0; i < results.Count; i++)
                {
                    // A sentence containing a label moves the grouping on from that sentence. The
                    // label text stays in it until the final Replace turns it into a space.
                    if (results[i].Contains("(A)"))
                    {
                        ABflag = true;
                    }
                    if (results[i].Contains("(B)"))
                    {
                        BCflag = true;
                    }
                    if (results[i].Contains("(C)"))
                    {
                        CAflag = true;
                    }
                    if (ABflag == false)
                    {
                        results00 = results00 + " " + results[i];
                    }
                    else if (BCflag == false)
                    {
                        resultsAB = resultsAB + " " + results[i];
                    }
                    else if (CAflag == false)
                    {
                        resultsBC = resultsBC + " " + results[i];
                    }
                    else
                    {
                        resultsCA = resultsCA + " " + results[i];
                    }
                }
                results00.Trim();
                resultsAB.Trim();
                resultsBC.Trim();
                resultsCA.Trim();
                string tempStr = string.Empty;
                // The trimmed answer text must exactly match one of the listed spellings: ASCII
                // hyphens, full-width hyphens, hyphens with spaces, or '……' with or without
                // spaces. Any other spelling leaves tempStr empty, and the method returns an empty
                // string.
                if (정답보기추출(cake).Trim() == "(A)-(B)-(C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsBC, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(A)-(C)-(B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsCA, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(B)-(A)-(C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsAB, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(B)-(C)-(A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsCA, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(C)-(A)-(B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsAB, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(C)-(B)-(A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsBC, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(A)－(B)－(C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsBC, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(A)－(C)－(B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsCA, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(B)－(A)－(C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsAB, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(B)－(C)－(A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsCA, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(C)－(A)－(B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsAB, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(C)－(B)－(A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsBC, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(A) - (B) - (C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsBC, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(A) - (C) - (B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsCA, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(B) - (A) - (C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsAB, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(B) - (C) - (A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsCA, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(C) - (A) - (B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsAB, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(C) - (B) - (A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsBC, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(A)……(B)……(C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsBC, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(A)……(C)……(B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsCA, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(B)……(A)……(C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsAB, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(B)……(C)……(A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsCA, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(C)……(A)……(B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsAB, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(C)……(B)……(A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsBC, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(A) …… (B) …… (C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsBC, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(A) …… (C) …… (B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsAB, resultsCA, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(B) …… (A) …… (C)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsAB, resultsCA);
                }
                else if (정답보기추출(cake).Trim() == "(B) …… (C) …… (A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsBC, resultsCA, resultsAB);
                }
                else if (정답보기추출(cake).Trim() == "(C) …… (A) …… (B)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsAB, resultsBC);
                }
                else if (정답보기추출(cake).Trim() == "(C) …… (B) …… (A)")
                {
                    tempStr = string.Format("{0} {1} {2} {3}", results00, resultsCA, resultsBC, resultsAB);
                }
                tempStr = tempStr.Replace("(A)", " ");
                tempStr = tempStr.Replace("(B)", " ");
                tempStr = tempStr.Replace("(C)", " ");
                while (tempStr.Contains("  "))
                {
                    tempStr = tempStr.Replace("  ", " ");
                }
                return tempStr;
            }
            // Summary questions keep only the part before the first separator; without a separator
            // the whole body is returned.
            if (Q태그내용(cake).Contains("요약"))
            {
                string t = T태그내용(cake);
                t = T태그의별표해설없애기(t);
                if (t.Contains("<TBAR></TBAR>"))
                {
                    string[] pieces = Regex.Split(t, "<TBAR></TBAR>", RegexOptions.IgnoreCase);
                    t = pieces[0].Trim();
                }
                return t;
            }//"요약"
            // Blocks whose Q text contains this instruction return empty.
            if (Q태그내용(cake).Contains("다음 글을 읽고, 물음에 답하시오."))
            {
                return string.Empty;
            }

            // Any other question type returns the T body with asterisk notes removed.
            return T태그내용_별표없는(cake);

        }

        /// <summary>
        /// Cleans a translation body. The (A)/(B)/(C) labels become spaces, every parenthesized
        /// span is removed, spaces are collapsed, and if a separator exists the part after the
        /// first one is returned. 'He (A) left (quietly).' becomes 'He left .'.
        /// </summary>
        public static string TR태그원형복원(string TR)
        {
            TR = TR.Replace("(A)", " ");
            TR = TR.Replace("(B)", " ");
            TR = TR.Replace("(C)", " ");
            TR = 괄호내용제거하기(TR);
            while (TR.Contains("  "))
            {
                TR = TR.Replace("  ", " ");
            }
            // Without a separator the cleaned body is the whole result; with one, only the part
            // after the first separator is returned.
            if (TR.Contains("<TBAR></TBAR>") == false)
            {
                return TR;
            }
            string[] pieces = Regex.Split(TR, "<TBAR></TBAR>", RegexOptions.IgnoreCase);
            return pieces[1].Trim();

        }//문자열.TR태그원형복원(string TR)


        /// <summary>
        /// Returns the trimmed text between the first '&lt;X&gt;' and the first '&lt;/X&gt;' for
        /// tag name X, or empty when either tag is missing or the closing tag comes first. The
        /// start skips the name length plus two for '&lt;' and '&gt;': for '&lt;T&gt; hi
        /// &lt;/T&gt;', pos1 is 0 and pos2 is 7, so Substring(3, 4) is ' hi ' and the result is
        /// 'hi'. A second element with the same name is ignored.
        /// </summary>
        public static string 태그내용(string 태그기호, string 문자열)
        {
            string 시작태그문자열 = "<" + 태그기호 + ">";
            string 끝태그문자열 = "</" + 태그기호 + ">";

            int pos1 = 0;//pos1은 <T>의 위치
            int pos2 = 0;//pos2은 </T>의 위치

            pos1 = 문자열.IndexOf(시작태그문자열);
            pos2 = 문자열.IndexOf(끝태그문자열);
            if (pos1 == -1 || pos2 == -1 || pos2 < pos1)
            {
                return string.Empty;
            }
            string 태그_사이_문자열 = 문자열.Substring(pos1 + (태그기호.Length) + 2, pos2 - pos1 - (태그기호.Length) - 2);
            return 태그_사이_문자열.Trim();
        }//문자열.태그내용(string 태그기호, string 문자열)

        /// <summary>
        /// Same search, but returns the element with both tags, up to the end of the closing tag.
        /// </summary>
        public static string 태그포함한내용(string 태그기호, string 문자열)
        {
            string 시작태그문자열 = "<" + 태그기호 + ">";
            string 끝태그문자열 = "</" + 태그기호 + ">";

            int pos1 = 0;//pos1은 <T>의 위치
            int pos2 = 0;//pos2은 </T>의 위치

            pos1 = 문자열.IndexOf(시작태그문자열);
            pos2 = 문자열.IndexOf(끝태그문자열);
            if (pos1 == -1 || pos2 == -1 || pos2 < pos1)
            {
                return string.Empty;
            }
            string 태그_사이_문자열 = 문자열.Substring(pos1, pos2 + 끝태그문자열.Length - pos1);
            return 태그_사이_문자열.Trim();
        }

        /// <summary>
        /// Translation part of the TR body. Without a separator the whole body is the translation,
        /// unless it contains '정답', in which case empty is returned. With separators it is the
        /// second section. A TR of
        /// 'q&lt;TBAR&gt;&lt;/TBAR&gt;t&lt;TBAR&gt;&lt;/TBAR&gt;e&lt;TBAR&gt;&lt;/TBAR&gt;w' gives
        /// t here, e from 해설추출 and w from 중요어휘추출.
        /// </summary>
        public static string 해석추출(string 문자열)
        {
            string TR태그 = TR태그내용(문자열);
            if (TR태그.Contains("<TBAR></TBAR>") == false)
            {
                if (TR태그.Contains("정답") == false)
                {
                    return TR태그;
                }
                if (TR태그.Contains("정답"))
                {
                    return string.Empty;
                }
            }

            string[] pieces = Regex.Split(TR태그, "<TBAR></TBAR>", RegexOptions.IgnoreCase);

            return pieces[1].Trim();
        }//문자열.해석추출(string 문자열)

        /// <summary>
        /// Third section of the TR body, or empty when there are fewer than two separators.
        /// </summary>
        public static string 해설추출(string 문자열)
        {
            string TR태그 = TR태그내용(문자열);
            string[] pieces = Regex.Split(TR태그, "<TBAR></TBAR>", RegexOptions.IgnoreCase);

            if (pieces.Count() >= 3)
            {
                return pieces[2].Trim();
            }
            return string.Empty;
        }//문자열.해설추출(string 문자열)

        /// <summary>
        /// Fourth section of the TR body, or empty when there are fewer than three separators.
        /// </summary>
        public static string 중요어휘추출(string 문자열)
        {
            string TR태그 = TR태그내용(문자열);
            string[] pieces = Regex.Split(TR태그, "<TBAR></TBAR>", RegexOptions.IgnoreCase);

            if (pieces.Count() >= 4)
            {
                return pieces[3].Trim();
            }
            return string.Empty;
        }//문자열.중요어휘추출(string 문자열)

        /// <summary>
        /// Splits text into words on spaces after turning line breaks and tabs into spaces and
        /// collapsing runs of them. Punctuation stays attached to the words. The list is cleared
        /// first.
        /// </summary>
        public static void 어절들로(string 문자열, ref List<string> 어절들)
        {
            어절들.Clear();

            //\r,\n를 공백으로 교체.
            문자열 = 문자열.Replace("\r", " ");
            문자열 = 문자열.Replace("\n", " ");
            문자열 = 문자열.Replace("\t", " ");

            //연속된 공백은 하나로 합친다.
            while (문자열.Contains("  "))
            {
                문자열 = 문자열.Replace("  ", " ");
            }

            // Regex.Split on one space. After collapsing, only a leading or trailing space can
            // leave an empty piece, and the filter below drops it.
            string[] pieces = Regex.Split(문자열, " ", RegexOptions.IgnoreCase);

            foreach (string word in pieces)
            {
                if (word.Trim() != string.Empty)//빈칸이 아닐 때만 넣어줌.
                {
                    어절들.Add(word.Trim());
                }
            }
        }//어절들로 (string 문자열, ref List<string> 어절들)

        /// <summary>
        /// Same splitting as 어절들로, then the words are copied last to first, so 'a b c' gives c, b,
        /// a. The output list is cleared first.
        /// </summary>
        public static void 어절들역순으로(string 문자열, ref List<string> 역순어절들)
        {
            역순어절들.Clear();

            //베껴가면서 리스트에 집어넣어줌. 역순으로...
            List<string> temp = new List<string>();

            //\r,\n를 공백으로 교체.
            문자열 = 문자열.Replace("\r", " ");
            문자열 = 문자열.Replace("\n", " ");
            문자열 = 문자열.Replace("\t", " ");

            //연속된 공백은 하나로 합친다.
            while (문자열.Contains("  "))
            {
                문자열 = 문자열.Replace("  ", " ");
            }

            string[] pieces = Regex.Split(문자열, " ", RegexOptions.IgnoreCase);

            foreach (string word in pieces)
            {
                if (word.Trim() != string.Empty)//빈칸이 아닐 때만 넣어줌.
                {
                    temp.Add(word.Trim());
                }
            }
            for (int i = temp.Count() - 1; i >= 0; i--)
            {
                역순어절들.Add(temp[i]);
            }
        }//어절들역순으로(string 문자열, ref List<string> 역순어절들)

        /// <summary>
        /// Word splitting that keeps the layout: line breaks become \r entries and tabs become \t
        /// entries. The list is not cleared.
        /// </summary>
        public static void 탭과개행문자를살린어절들로(string 문자열, ref List<string> 어절들)
        {
            문자열 = 문자열.Replace("\r", " ENTER엔터ENTER ");
            문자열 = 문자열.Replace("\n", " ENTER엔터ENTER ");
            문자열 = 문자열.Replace("\t", " TAB탭TAB ");

            while (문자열.Contains("  "))//연속으로 공백이 있으면
            {
                //순서대로 합쳐준다.
                문자열 = 문자열.Replace("  ", " ");
            }

            // Merging two line-break markers into one means a blank line collapses into a single
            // \r entry in this word list.
            while (문자열.Contains("ENTER엔터ENTER ENTER엔터ENTER"))//연속으로 ENTER가 있으면
            {
                //순서대로 합쳐준다.
                문자열 = 문자열.Replace("ENTER엔터ENTER ENTER엔터ENTER", "ENTER엔터ENTER");
            }

            string[] pieces = Regex.Split(문자열, " ", RegexOptions.IgnoreCase);

            //분리 완료됐으면 리스트에 집어넣고
            foreach (string word in pieces)
            {
                if (word == "ENTER엔터ENTER")//ENTER엔터ENTER를 \r로 변경
                {
                    어절들.Add("\r");
                }
                else if (word == "TAB탭TAB")//TAB탭TAB를 \t로 변경
                {
                    어절들.Add("\t");
                }
                else
                {
                    if (word.Trim() != string.Empty)//빈칸이 아닐 때만 넣어줌.
                    {
                        어절들.Add(word.Trim());
                    }
                }
            }
        }//탭과개행문자를살린어절들로(string 문자열, ref List<string> 어절들)

        /// <summary>
        /// Splits on carriage returns only and appends every piece, empty ones included. Text with
        /// only \n breaks stays whole, and a CRLF leaves \n at the start of the next piece.
        /// </summary>
        public static void 문자열들로r(string 문자열, ref List<string> 문자열들)
        {
            string[] pieces = Regex.Split(문자열, "\r", RegexOptions.IgnoreCase);

            foreach (string 문자열s in pieces)
            {
                문자열들.Add(문자열s);
            }
        }//문자열들로r (string 문자열, ref List<string> 문자열들)

        /// <summary>
        /// Splits on \n only and appends every piece; with CRLF line ends, each line keeps a
        /// trailing \r.
        /// </summary>
        public static void 문자열들로n(string 문자열, ref List<string> 문자열들)
        {
            string[] pieces = Regex.Split(문자열, "\n", RegexOptions.IgnoreCase);

            foreach (string 문자열s in pieces)
            {
                문자열들.Add(문자열s);
            }
        }//문자열들로n (string 문자열, ref List<string> 문자열들)

        /// <summary>
        /// For each line, keeps only lowercase a to z, hyphens, spaces and apostrophes, turning ’
        /// into '. Uppercase letters, digits and other characters are dropped, so 'Hello,
        /// World’s-end 3' gives 'ello orld's-end' after Trim. Lines that end up empty are skipped,
        /// and the list is appended to, not cleared.
        /// </summary>
        public static void 영어만남긴문자열들로n(string 문자열, ref List<string> 영어로만된문자열들)
        {
            string[] pieces = Regex.Split(문자열, "\n", RegexOptions.IgnoreCase);
            string temp = string.Empty;

            foreach (string 한줄 in pieces)
            {
                temp = string.Empty;
                for (int i = 0; i < 한줄.Length; i++)
                {
                    if (한줄[i] == 'a')
                    {
                        temp += "a";
                    }
                    if (한줄[i] == 'b')
                    {
                        temp += "b";
                    }
                    if (한줄[i] == 'c')
                    {
                        temp += "c";
                    }
                    if (한줄[i] == 'd')
                    {
                        temp += "d";
                    }
                    if (한줄[i] == 'e')
                    {
                        temp += "e";
                    }
                    if (한줄[i] == 'f')
                    {
                        temp += "f";
                    }
                    if (한줄[i] == 'g')
                    {
                        temp += "g";
                    }
                    if (한줄[i] == 'h')
                    {
                        temp += "h";
                    }
                    if (한줄[i] == 'i')
                    {
                        temp += "i";
                    }
                    if (한줄[i] == 'j')
                    {
                        temp += "j";
                    }
                    if (한줄[i] == 'k')
                    {
                        temp += "k";
                    }
                    if (한줄[i] == 'l')
                    {
                        temp += "l";
                    }
                    if (한줄[i] == 'm')
                    {
                        temp += "m";
                    }
                    if (한줄[i] == 'n')
                    {
                        temp += "n";
                    }
                    if (한줄[i] == 'o')
                    {
                        temp += "o";
                    }
                    if (한줄[i] == 'p')
                    {
                        temp += "p";
                    }
                    if (한줄[i] == 'q')
                    {
                        temp += "q";
                    }
                    if (한줄[i] == 'r')
                    {
                        temp += "r";
                    }
                    if (한줄[i] == 's')
                    {
                        temp += "s";
                    }
                    if (한줄[i] == 't')
                    {
                        temp += "t";
                    }
                    if (한줄[i] == 'u')
                    {
                        temp += "u";
                    }
                    if (한줄[i] == 'v')
                    {
                        temp += "v";
                    }
                    if (한줄[i] == 'w')
                    {
                        temp += "w";
                    }
                    if (한줄[i] == 'x')
                    {
                        temp += "x";
                    }
                    if (한줄[i] == 'y')
                    {
                        temp += "y";
                    }
                    if (한줄[i] == 'z')
                    {
                        temp += "z";
                    }
                    if (한줄[i] == '-')
                    {
                        temp += "-";
                    }
                    if (한줄[i] == ' ')
                    {
                        temp += " ";
                    }
                    if (한줄[i] == '’')
                    {
                        temp += "'";
                    }
                    if (한줄[i] == '\'')
                    {
                        temp += "'";
                    }
                }
                temp = temp.Trim();
                if (temp != string.Empty)
                {
                    영어로만된문자열들.Add(temp);
                }
            }
        }//영어만남긴문자열들로n (string 문자열, ref List<string> 영어로만된문자열들)

        /// <summary>
        /// Wraps text so no line is longer than the given length. It breaks at the last space
        /// inside the limit and drops that space, or cuts hard when the window has no space. 'aaa
        /// bbb ccc' with 5 gives aaa, bbb and ccc joined by CRLF. The length must be at least 1,
        /// since a zero-width window never shortens the text.
        /// </summary>
        public static string 적정길이에서줄바꿈한문자열로(string 문자열, int 적정길이)
        {
            string returnValue = string.Empty;
            while (문자열.Length > 적정길이)
            {
                if (문자열.Substring(0, 적정길이).Contains(" "))
                {
                    returnValue += 문자열.Substring(0, 문자열.Substring(0, 적정길이).LastIndexOf(" "));
                    returnValue += "\r\n";
                    문자열 = 문자열.Substring(문자열.Substring(0, 적정길이).LastIndexOf(" ") + 1);
                }
                else
                {
                    returnValue += 문자열.Substring(0, 적정길이);
                    returnValue += "\r\n";
                    문자열 = 문자열.Substring(적정길이);
                }
            }
            문자열.Trim();
            if (문자열 != string.Empty)
            {
                returnValue += 문자열;
            }
            return returnValue;
        }//문자열.적정길이에서줄바꿈한문자열로(int 적정길이)

        /// <summary>
        /// Removes everything between '&lt;' and '&gt;', brackets included, by counting depth;
        /// 'a&lt;b&gt;c&lt;/b&gt;d' gives 'acd'. A '&gt;' without an opening '&lt;' lowers the
        /// depth below zero, and text is not copied until a later '&lt;' brings it back to zero.
        /// </summary>
        public static string 태그제거(string 문자열)
        {
            string returnValue = string.Empty;
            int depth = 0;
            for (int i = 0; i < 문자열.Length; i++)
            {
                if (문자열[i] == '<')
                {
                    depth++;
                }
                if (depth == 0)
                {
                    returnValue += 문자열[i];
                }
                if (문자열[i] == '>')
                {
                    depth--;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Removes grammar marks. A circled mark letter directly followed by '{' loses both, and
        /// the parenthesized (ⓒ){ and (ⓓ){ forms are removed along with their bare forms. Bracketed
        /// question markers go through 문제표지제거, and finally all remaining braces are dropped. 'ⓢ{He}
        /// ⓥ{ran}' becomes 'He ran'.
        /// </summary>
        public static string 문법문제표지제거(string 문자열)
        {
            string returnValue = 문자열;
            returnValue = returnValue.Replace("ⓢ{", string.Empty);
            returnValue = returnValue.Replace("ⓥ{", string.Empty);
            returnValue = returnValue.Replace("ⓞ{", string.Empty);
            returnValue = returnValue.Replace("(ⓒ){", string.Empty);
            returnValue = returnValue.Replace("ⓒ{", string.Empty);
            returnValue = returnValue.Replace("ⓧ{", string.Empty);
            returnValue = returnValue.Replace("ⓘ{", string.Empty);
            returnValue = returnValue.Replace("(ⓓ){", string.Empty);
            returnValue = returnValue.Replace("ⓓ{", string.Empty);
            returnValue = returnValue.Replace("㉨{", string.Empty);
            // 문제표지제거 has to run while the braces are still present, because it finds its spans by
            // '{' and ':}'.
            returnValue = 문제표지제거(returnValue);
            returnValue = returnValue.Replace("{", string.Empty);
            returnValue = returnValue.Replace("}", string.Empty);
            return returnValue;
        }//문자열.문법문제표지제거(string 문자열)

        /// <summary>
        /// Removes whole spans that open with '{어휘:' or '{어법:' and close with ':}', including the
        /// text inside and one space after the closing pair. It then deletes a list of braced label
        /// markers such as {주제}. For 'a {어휘:x:} b', everything from '{' to the space after ':}' is
        /// skipped and the result is 'a b'.
        /// </summary>
        public static string 문제표지제거(string 문자열)
        {
            string returnValue = string.Empty;
            bool is이하문법문제표지 = false;
            bool is이하채우기문제표지 = false;
            for (int i = 0; i < 문자열.Length; i++)
            {
                // Guards the lookups up to i + 3 so the opening test cannot read past the end of
                // the string.
                if (문자열.Length - i > 4)
                {
                    if (문자열[i] == '{'
                        && 문자열[i + 1] == '어'
                        && 문자열[i + 2] == '휘'
                        && 문자열[i + 3] == ':')
                    {
                        is이하문법문제표지 = true;
                    }//{어휘:
                    if (문자열[i] == '{'
                        && 문자열[i + 1] == '어'
                        && 문자열[i + 2] == '법'
                        && 문자열[i + 3] == ':')
                    {
                        is이하채우기문제표지 = true;
                    }//{어법:
                }
                // The three-character close ':} ' is tested before the two-character ':}', so a
                // following space is swallowed too. After i jumps, the character at the new i is
                // copied by the check below, since both flags are now off.
                if (문자열.Length - i > 3
                    && is이하문법문제표지
                    && 문자열[i] == ':'
                    && 문자열[i + 1] == '}'
                    && 문자열[i + 2] == ' ')
                {
                    is이하문법문제표지 = false;
                    i += 3;
                }//:} 
                if (문자열.Length - i > 3
                    && is이하채우기문제표지
                    && 문자열[i] == ':'
                    && 문자열[i + 1] == '}'
                    && 문자열[i + 2] == ' ')
                {
                    is이하채우기문제표지 = false;
                    i += 3;
                }//:} 
                if (문자열.Length - i > 2
                    && is이하문법문제표지
                    && 문자열[i] == ':'
                    && 문자열[i + 1] == '}')
                {
                    is이하문법문제표지 = false;
                    i += 2;
                }//:}
                if (문자열.Length - i > 2
                    && is이하채우기문제표지
                    && 문자열[i] == ':'
                    && 문자열[i + 1] == '}')
                {
                    is이하채우기문제표지 = false;
                    i += 2;
                }//:}
                if (is이하문법문제표지 == false
                    && is이하채우기문제표지 == false)
                {
                    returnValue += 문자열[i];
                }
            }

            // Label markers are removed only in this exact braced spelling, and only after the
            // span scan.
            returnValue = returnValue.Replace("{지시}", string.Empty);
            returnValue = returnValue.Replace("{주제}", string.Empty);
            returnValue = returnValue.Replace("{/주제}", string.Empty);
            returnValue = returnValue.Replace("{제목}", string.Empty);
            returnValue = returnValue.Replace("{속담}", string.Empty);
            returnValue = returnValue.Replace("{빈칸}", string.Empty);
            returnValue = returnValue.Replace("{/빈칸}", string.Empty);
            returnValue = returnValue.Replace("{요약}", string.Empty);
            returnValue = returnValue.Replace("{어법}", string.Empty);
            returnValue = returnValue.Replace("{어휘}", string.Empty);
            returnValue = returnValue.Replace("{분위기}", string.Empty);
            returnValue = returnValue.Replace("{일치}", string.Empty);
            returnValue = returnValue.Replace("{흐름}", string.Empty);

            return returnValue;
        }//문자열.문제표지제거(string 문자열)

        /// <summary>
        /// Strips the same punctuation set as 불필요문자제거 except the curly quotes, which stay in the
        /// word.
        /// </summary>
        public static string 문장부호제거(string 단어)
        {
            단어 = 단어.Replace("?", string.Empty);
            단어 = 단어.Replace(".", string.Empty);
            단어 = 단어.Replace(",", string.Empty);
            단어 = 단어.Replace("\"", string.Empty);
            단어 = 단어.Replace("!", string.Empty);
            단어 = 단어.Replace("[", string.Empty);
            단어 = 단어.Replace("]", string.Empty);
            단어 = 단어.Replace("(", string.Empty);
            단어 = 단어.Replace(")", string.Empty);
            단어 = 단어.Replace(">", string.Empty);
            단어 = 단어.Replace("<", string.Empty);
            단어 = 단어.Replace(":", string.Empty);
            단어 = 단어.Replace(";", string.Empty);
            단어 = 단어.Replace("*", string.Empty);
            단어 = 단어.Replace("/", string.Empty);
            단어 = 단어.Replace("%", string.Empty);
            단어 = 단어.Replace("$", string.Empty);
            단어 = 단어.Replace("~", string.Empty);
            단어 = 단어.Replace("|", string.Empty);
            단어 = 단어.Replace("^", string.Empty);
            return 단어;
        }//문자열.문장부호제거(string 단어)

        /// <summary>
        /// Null gives an empty string, and a length longer than the text is clamped to the text
        /// length. A negative length still throws from Substring.
        /// </summary>
        public static string Left(string 문자열, int 길이)
        {
            if (문자열 == null)
            {
                return string.Empty;
            }
            if (문자열.Length < 길이)
            {
                길이 = 문자열.Length;
            }
            return 문자열.Substring(0, 길이);
        }

        /// <summary>
        /// Takes the last 길이 characters with the same clamping, so Right('abc', 5) is 'abc'.
        /// </summary>
        public static string Right(string 문자열, int 길이)
        {

            if (문자열 == null)
            {
                return string.Empty;
            }
            if (문자열.Length < 길이)
            {
                길이 = 문자열.Length;
            }
            return 문자열.Substring(문자열.Length - 길이, 길이);
        }

        /// <summary>
        /// Returns empty instead of a partial result when the range would run past the end.
        /// Mid('abcdef', 4, 3) is empty, while Mid('abcdef', 3, 3) is 'def'.
        /// </summary>
        public static string Mid(string 문자열, int 시작위치, int 길이)
        {
            if (문자열 == null)
            {
                return string.Empty;
            }
            if (시작위치 + 길이 > 문자열.Length)
            {
                return string.Empty;
            }
            return 문자열.Substring(시작위치, 길이);
        }
        /// <summary>
        /// Returns from the start index to the end. An index past the last character returns empty.
        /// </summary>
        public static string Mid(string 문자열, int 시작위치)
        {
            if (문자열 == null)
            {
                return string.Empty;
            }
            if (시작위치 > 문자열.Length - 1)
            {
                return string.Empty;
            }
            return 문자열.Substring(시작위치);
        }

        /// <summary>
        /// Tests Hangul by code range: U+AC00 to U+D7AF covers the precomposed syllable block, and
        /// U+3130 to U+318F the compatibility jamo. Conjoining jamo in U+1100 to U+11FF are not
        /// counted.
        /// </summary>
        public static bool 문자가한글인지여부(char c)
        {
            bool isHan = false;
            if (c >= 0xAC00 && c <= 0xD7AF)
            {
                isHan = true;
            }
            else if (c >= 0x3130 && c <= 0x318F)
            {
                isHan = true;
            }
            return isHan;
        }//문자가한글인지여부(char c)

        /// <summary>
        /// Decides whether a string looks like an English word. It must have no Hangul, no
        /// (A)/(B)/(C) label, no digit, no circled number and no trailing period, and it must
        /// contain at least one ASCII letter after lowercasing. 'Apple' is true; 'apple.' and 'R2'
        /// are false.
        /// </summary>
        public static bool 영단어인지확인(string 문자열)
        {
            //알파벳을 제외한 한글, 공백, 숫자, 문장부호만 포함하고 있으면 false를 반환한다.

            //우선 한글을 포함했는지 확인한다.
            if (한글포함했는지확인(문자열) == true)
            {
                return false;
            }

            //(A),(B),(C)의 경우는 영단어에서 제외한다.
            if (문자열.Contains("(A)") || 문자열.Contains("(B)") || 문자열.Contains("(C)"))
            {
                return false;
            }
            // Lowercasing lets one list of lowercase letters cover both cases. The digit and
            // period checks also run on the lowered text.
            문자열 = 문자열.ToLower();
            if (문자열.Contains("1")
                || 문자열.Contains("2")
                || 문자열.Contains("3")
                || 문자열.Contains("4")
                || 문자열.Contains("5")
                || 문자열.Contains("6")
                || 문자열.Contains("7")
                || 문자열.Contains("8")
                || 문자열.Contains("9")
                || 문자열.Contains("0")
                || 문자열.EndsWith(".")
                )
            {
                return false;
            }
            if (문자열.Contains("①")
                || 문자열.Contains("②")
                || 문자열.Contains("③")
                || 문자열.Contains("④")
                || 문자열.Contains("⑤")
                )
            {
                return false;
            }

            //알파벳을 포함하면 영단어로 본다.
            if (문자열.Contains("a")
                || 문자열.Contains("b")
                || 문자열.Contains("c")
                || 문자열.Contains("d")
                || 문자열.Contains("e")
                || 문자열.Contains("f")
                || 문자열.Contains("g")
                || 문자열.Contains("h")
                || 문자열.Contains("i")
                || 문자열.Contains("j")
                || 문자열.Contains("k")
                || 문자열.Contains("l")
                || 문자열.Contains("m")
                || 문자열.Contains("n")
                || 문자열.Contains("o")
                || 문자열.Contains("p")
                || 문자열.Contains("q")
                || 문자열.Contains("r")
                || 문자열.Contains("s")
                || 문자열.Contains("t")
                || 문자열.Contains("u")
                || 문자열.Contains("v")
                || 문자열.Contains("w")
                || 문자열.Contains("x")
                || 문자열.Contains("y")
                || 문자열.Contains("z")
                )
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Stops at the first character that 문자가한글인지여부 accepts; an empty string returns false.
        /// </summary>
        public static bool 한글포함했는지확인(string 문자열)
        {
            bool isHan = false;
            for (int i = 0; i < 문자열.Length; i++)
            {
                char c = 문자열[i];
                if (문자가한글인지여부(c))
                {
                    isHan = true;
                    break;
                }
            }
            return isHan;
        }

        /// <summary>
        /// Builds two word lists from the same text: one with punctuation removed, for matching,
        /// and one with the unmodified tokens. Both are split on single spaces after whitespace is
        /// flattened. Only the first list is cleared; the second is appended to. A token made only
        /// of removed characters vanishes from the first list but not the second, so 'a ( b' gives
        /// a, b and a, (, b, and the lists can differ in length.
        /// </summary>
        public static void 중의어찾기용단어들로(ref List<string> 중의어_찾기용_단어들, ref List<string> 원래_단어들, string s)
        {
            중의어_찾기용_단어들.Clear();

            // saveNum starts as a copy of the input and only has its whitespace normalized, so it
            // keeps all punctuation.
            string saveNum = s;
            s = s.Replace("\r", " ");
            s = s.Replace("\n", " ");
            s = s.Replace("\t", " ");
            saveNum = saveNum.Replace("\r", " ");
            saveNum = saveNum.Replace("\n", " ");
            saveNum = saveNum.Replace("\t", " ");
            s = s.Replace("?", string.Empty);
            s = s.Replace(".", string.Empty);
            s = s.Replace(",", string.Empty);
            s = s.Replace("\"", string.Empty);
            s = s.Replace("!", string.Empty);
            s = s.Replace("[", string.Empty);
            s = s.Replace("]", string.Empty);
            s = s.Replace("(", string.Empty);
            s = s.Replace(")", string.Empty);
            s = s.Replace(">", string.Empty);
            s = s.Replace("<", string.Empty);
            s = s.Replace(":", string.Empty);
            s = s.Replace(";", string.Empty);
            s = s.Replace("*", string.Empty);
            s = s.Replace("/", string.Empty);
            s = s.Replace("%", string.Empty);
            s = s.Replace("$", string.Empty);
            s = s.Replace("~", string.Empty);
            s = s.Replace("|", string.Empty);
            s = s.Replace("^", string.Empty);

            while (s.Contains("  "))
            {
                s = s.Replace("  ", " ");
            }
            s = s.Trim();
            while (saveNum.Contains("  "))
            {
                saveNum = saveNum.Replace("  ", " ");
            }
            saveNum = saveNum.Trim();

            // If nothing is left after the cleanup, the method returns before the second list is
            // touched.
            if (s == string.Empty)
            {
                return;
            }

            string left1;
            // Each pass takes the text up to the first space and removes it together with that
            // space; what remains after the last space is added after the loop.
            while (s.Contains(" "))
            {
                left1 = Left(s, s.IndexOf(" "));
                s = s.Substring(s.IndexOf(" ") + 1);
                중의어_찾기용_단어들.Add(left1);
            }
            중의어_찾기용_단어들.Add(s);

            left1 = string.Empty;
            while (saveNum.Contains(" "))
            {
                left1 = Left(saveNum, saveNum.IndexOf(" "));
                saveNum = saveNum.Substring(saveNum.IndexOf(" ") + 1);
                원래_단어들.Add(left1);
            }
            원래_단어들.Add(saveNum);
        }//문자열.중의어찾기용단어들로(ref List<string> 중의어_찾기용_단어들, ref List<string> 원래_단어들, string s)

        /// <summary>
        /// Bounds-checked Substring: returns empty when the start is at or past the end, or when
        /// the range would run past it. A negative start or length is not checked and still throws.
        /// </summary>
        public static string Substring강력(string 문자열, int 시작지점, int 길이)
        {
            if (문자열.Length <= 시작지점)
            {
                return string.Empty;
            }
            if (문자열.Length < 시작지점 + 길이)
            {
                return string.Empty;
            }
            return 문자열.Substring(시작지점, 길이);
        }//문자열.Substring강력(int 시작지점,int 길이)

        /// <summary>
        /// Finds the first occurrence and accepts it only if the characters next to it are not
        /// ASCII letters. 'cat' in 'a cat.' is true and in 'concatenate' false. Later occurrences
        /// are not tried, so 'concat cat' returns false even though the second cat stands alone.
        /// </summary>
        public static bool Contains강력(string 문자열, string 찾을문자열)
        {
            if (문자열.Contains(찾을문자열) == false)
            {
                return false;
            }

            int pos = 문자열.IndexOf(찾을문자열);
            if (pos > 0)
            {
                if (알파벳_공백이_아닌(문자열.Substring(pos - 1, 1)))
                {
                    return false;
                }
            }
            // The character after the match is checked only when the match does not reach the end
            // of the string.
            if (pos + 찾을문자열.Length < 문자열.Length)
            {
                if (알파벳_공백이_아닌(문자열.Substring(pos + 찾을문자열.Length, 1)))
                {
                    return false;
                }
            }
            return true;
        }//문자열.Contains강력(string 찾을문자열)

        /// <summary>
        /// Forwards to 파일내용과_예상문제_분리 with the same arguments.
        /// </summary>
        public static void SUGAR추출(string 파일내용과_예상문제, ref string 파일내용, ref string 예상문제)
        {
            파일내용과_예상문제_분리(파일내용과_예상문제, ref 파일내용, ref 예상문제);
        }
        /// <summary>
        /// Splits a block at &lt;SUGAR&gt;. 파일내용 gets everything before the tag with
        /// '&lt;/CAKE&gt;' added to close it, and 예상문제 gets the trimmed text between &lt;SUGAR&gt;
        /// and &lt;/SUGAR&gt;; 7 is the length of '&lt;SUGAR&gt;'. A missing &lt;/SUGAR&gt; makes
        /// IndexOf return -1 and Substring throw. Without &lt;SUGAR&gt;, the whole input is the
        /// content and the second part is empty.
        /// </summary>
        public static void 파일내용과_예상문제_분리(string 파일내용과_예상문제, ref string 파일내용, ref string 예상문제)
        {
            if (파일내용과_예상문제.Contains("<SUGAR>"))
            {
                파일내용 = 파일내용과_예상문제.Substring(0, 파일내용과_예상문제.IndexOf("<SUGAR>")) + "</CAKE>";
                예상문제 = 파일내용과_예상문제.Substring(파일내용과_예상문제.IndexOf("<SUGAR>") + 7, 파일내용과_예상문제.IndexOf("</SUGAR>") - 파일내용과_예상문제.IndexOf("<SUGAR>") - 7).Trim();
            }
            else
            {
                파일내용 = 파일내용과_예상문제;
                예상문제 = string.Empty;
            }
        }

        /// <summary>
        /// For each line, the text from 'QN' on is replaced by ' &lt;/Q&gt;', after trimming what
        /// comes before it; other lines pass through unchanged. Every line ends with \n in the
        /// result, including an empty last line produced by a trailing newline.
        /// </summary>
        public static string 예상문제들에서고유번호만제거(string 예상문제)
        {
            List<string> 개행으로_분리한_예상_문자열들 = new List<string>();
            개행문자로_구분한_문자열들로(예상문제, ref 개행으로_분리한_예상_문자열들);
            string returnValue = string.Empty;
            foreach (string str in 개행으로_분리한_예상_문자열들)
            {
                if (str.Contains("QN"))
                {
                    returnValue = returnValue + str.Substring(0, str.IndexOf("QN")).Trim() + " </Q>\n";
                }
                else
                {
                    returnValue = returnValue + str + "\n";
                }
            }
            return returnValue;
        }

        public static string 헤더추출(string 문자열)
        {
            return 태그내용("HEAD", 문자열);
        }
        /// <summary>
        /// Returns the first HEAD line that contains 'youtube', as the whole line, or empty when
        /// there is none.
        /// </summary>
        public static string 헤더의youtube주소추출(string 입력문자열)
        {
            string STR = 태그내용("HEAD", 입력문자열);
            List<string> list = new List<string>();
            개행문자로_구분한_문자열들로(STR, ref list);
            foreach (string str in list)
            {
                if (str.Contains("youtube"))
                {
                    return str;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Keeps only the blocks from 임시문제 that are new. Both sides are normalized by removing
        /// whitespace, digits and &lt;A&gt;/&lt;/A&gt; tags, and a block is kept if its normalized
        /// text is not a substring of the normalized existing text. Kept blocks are joined as they
        /// were, with no separator, and a block that differs only in numbers counts as already
        /// present.
        /// </summary>
        public static string 기존에_없는_문제만_산출(string 고유번호제거된예상문제, string 임시문제)
        {
            // Both sides go through the same removals. Changing one list of removals without the
            // other would make blocks compare as new, or as present, by mistake.
            고유번호제거된예상문제 = 고유번호제거된예상문제.Trim();
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("\r", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("\n", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace(" ", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("\t", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("0", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("1", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("2", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("3", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("4", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("5", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("6", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("7", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("8", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("9", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("<A>", string.Empty);
            고유번호제거된예상문제 = 고유번호제거된예상문제.Replace("</A>", string.Empty);

            string retValue = string.Empty;
            List<string> 문제들 = new List<string>();
            // Blocks are cut with CAKE들로, so each candidate includes its tags and any SUGAR
            // section, and those take part in the comparison.
            CAKE들로(임시문제, ref 문제들);
            for (int i = 0; i < 문제들.Count(); i++)
            {
                string temp = 문제들[i];
                // The unmodified block is what goes into the output; only the normalized copy is
                // compared.
                string tempForSave = temp;

                temp = temp.Trim();
                temp = temp.Replace("\r", string.Empty);
                temp = temp.Replace("\n", string.Empty);
                temp = temp.Replace(" ", string.Empty);
                temp = temp.Replace("\t", string.Empty);
                temp = temp.Replace("0", string.Empty);
                temp = temp.Replace("1", string.Empty);
                temp = temp.Replace("2", string.Empty);
                temp = temp.Replace("3", string.Empty);
                temp = temp.Replace("4", string.Empty);
                temp = temp.Replace("5", string.Empty);
                temp = temp.Replace("6", string.Empty);
                temp = temp.Replace("7", string.Empty);
                temp = temp.Replace("8", string.Empty);
                temp = temp.Replace("9", string.Empty);
                temp = temp.Replace("<A>", string.Empty);
                temp = temp.Replace("</A>", string.Empty);
                if (고유번호제거된예상문제.Contains(temp) == false)
                {
                    retValue += tempForSave;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Reorders blocks so question types alternate. Each pass takes at most one block per
        /// category, in a fixed order from reference questions to next-sentence questions, and
        /// blanks what it took. Passes repeat until every block is taken or a pass takes nothing;
        /// then the remaining blocks are appended in their first order. With two reference blocks
        /// and one grammar block, pass one outputs reference then grammar, and pass two the second
        /// reference.
        /// </summary>
        public static string 자연스럽게문제순서섞기(string 문제_문자열)
        {
            List<string> 문제들 = new List<string>();
            CAKE들로(문제_문자열, ref 문제들);
            string retValue = string.Empty;
            // tempCount counts blocks not yet taken; startCount lets a pass tell whether it took
            // anything.
            int tempCount = 문제들.Count;
            while (tempCount > 0)
            {
                int startCount = tempCount;
                //가리키는 대상-------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("가리키는"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        // Blanking marks the block as used. Contains with a non-empty phrase never
                        // matches an empty string, so the block cannot be taken again.
                        문제들[i] = string.Empty;
                        break;
                    }//"가리키는"
                }
                //본문과 일치여부-----------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글의 내용과 일치하지 않는 것은?"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글의 내용과 일치하지 않는 것은?"
                }
                //빈칸-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글의 빈칸에 들어갈 말로 가장 적절한 것을 고르시오"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글의 빈칸에 들어갈 말로 가장 적절한 것을 고르시오"
                }
                //어법-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    // '어법' is a bare substring test. A block that matches several categories goes
                    // to whichever category is checked first in the pass.
                    if (문제들[i].Contains("어법"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"어법"
                }
                //글의 흐름으로 보아----------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("글의 흐름으로 보아"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"글의 흐름으로 보아"
                }
                //단어-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("본문의 내용과 뜻이 같도록 빈칸을 채우시오."))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"본문의 내용과 뜻이 같도록 빈칸을 채우시오."
                }
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("네모 안에서 문맥에 알맞는 어휘를 고르시오."))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"네모 안에서 문맥에 알맞는 어휘를 고르시오."
                }
                //분위기---------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글의 분위기로 알맞은 것은?"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글의 분위기로 알맞은 것은?"
                }
                //주제-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글의 주제로 가장 적절한 것은?"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글의 주제로 가장 적절한 것은?"
                }
                //일치-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글의 내용과 일치하는 것은?"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글의 내용과 일치하는 것은?"
                }
                //속담-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글이 주는 교훈을 속담으로 가장 잘 나타낸 것은"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글이 주는 교훈을 속담으로 가장 잘 나타낸 것은"
                }
                //목적-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글의 목적으로 가장 적절한 것은?"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글의 목적으로 가장 적절한 것은?"
                }
                //의미-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("의미로 가장 적절한 것은"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"의미로 가장 적절한 것은"
                }
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("본문의 내용과 뜻이 같도록 영작하시오."))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"본문의 내용과 뜻이 같도록 영작하시오."
                }
                //빈칸------------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글을 읽고, 빈칸에 들어갈 말로 가장 적절한 것을 고르시오."))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글을 읽고, 빈칸에 들어갈 말로 가장 적절한 것을 고르시오."
                }
                //제목-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("다음 글의 제목으로 가장 적절한 것은?"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"다음 글의 제목으로 가장 적절한 것은?"
                }
                //품사-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("골라 쓰되 필요하다면 어형을 바꾸시오"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"골라 쓰되 필요하다면 어형을 바꾸시오"
                }
                //속담-----------------------------------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("속담으로 가장 잘 나타낸 것은?"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"속담으로 가장 잘 나타낸 것은?"
                }
                //다음문장 뒤에 올문장 ----------------------------
                for (int i = 0; i < 문제들.Count; i++)
                {
                    if (문제들[i].Contains("바로 뒤에 올 내용으로"))
                    {
                        retValue = retValue + 문제들[i] + "\n";
                        tempCount--;
                        문제들[i] = string.Empty;
                        break;
                    }//"바로 뒤에 올 내용으로"
                }
                // A pass that took nothing means the remaining blocks match no category, so they
                // are appended as they are and the loop ends.
                if (startCount == tempCount)
                {
                    for (int i = 0; i < 문제들.Count; i++)
                    {
                        if (문제들[i] != string.Empty)
                        {
                            retValue = retValue + 문제들[i] + "\n";
                        }
                    }
                    break;
                }
            }
            return retValue;
        }//문자열.자연스럽게문제순서섞기(string 문제_문자열)

        /// <summary>
        /// Renumbers questions from 1. Each line containing &lt;Q&gt; is rewritten as a tab,
        /// '&lt;Q&gt; ', the new number, and the line from its first '.' on, so 'x&lt;Q&gt; 7.
        /// Which' becomes '\t&lt;Q&gt; 1. Which'. Each such line must contain a period, or
        /// Substring(-1) throws. Other lines pass through unchanged, and every line gets a \n.
        /// </summary>
        public static string 문제번호다시매기기(string 문제_문자열)
        {
            int 문제번호 = 1;
            string retValue = string.Empty;
            List<string> 문자열들 = new List<string>();
            개행문자로_구분한_문자열들로(문제_문자열, ref 문자열들);
            foreach (string str in 문자열들)
            {
                if (str.Contains("<Q>"))
                {
                    retValue = retValue + "\t<Q> " + 문제번호 + str.Substring(str.IndexOf(".")) + "\n";
                    문제번호++;
                }
                else
                {
                    retValue = retValue + str + "\n";
                }
            }
            return retValue;
        }//문자열.문제번호다시매기기(string 문제_문자열)

    }
}//namespace
