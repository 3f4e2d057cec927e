/*
 * Extension methods on string that cut numbered questions and explanations out of a whole
 * document's text, tidy their spacing and markup, and derive values such as pixel-width prefixes,
 * question keys and TTS lengths. Each method returns a new string or value built by ordered
 * Replace calls or index scans, and none keeps state between calls. 문제추출 and 해설추출 find a block by
 * its "\r\n{n}." marker, then may splice in a lead-in found earlier in the text. 문법문제표지제거, 불필요제거
 * and 불필요제거_사전용 call 문제표지제거 before removing braces and colons, because it needs those characters
 * to find its sections.
 */
namespace 변환
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.UI;

	/// <summary>
	/// 문자열 확장 메서드 모음
	/// </summary>
	public static class ExClass //스트링 변환할 거니까.
	{
		// 문자열의 맨 뒤에서 글자수만큼 잘라내고 앞부분만 리턴하는 메서드. (예: 문자열.꼬리자르기(1); )
		public static string 꼬리자르기(this string 원본문자열, int 자를꼬리길이) //확장메서드
		{
			// Strict comparison, so a tail as long as the string or longer gives empty:
			// "abc".꼬리자르기(1) is "ab", and "abc".꼬리자르기(3) is "".
			if (원본문자열.Length > 자를꼬리길이)
			{
				return 원본문자열.Substring(0, 원본문자열.Length - 자를꼬리길이);
			}

			return string.Empty;
		}

		// 문자열의 처음부터 너비 픽셀 안에 들어가는 앞부분만 리턴하는 메서드. (예: 문자열.너비(28); )
		public static string 너비(this string 원본문자열, int 너비픽셀) //확장메서드
		{
			// Adds per-character widths from 문자길이확인 and stops at the first character that pushes
			// the sum past the limit, returning only what came before it. "Hello".너비(20): H 8, e
			// 15, l 18, then the second l makes 21, so the result is "Hel".
			float 누적길이 = 0;
			for (int 인덱스 = 0; 인덱스 < 원본문자열.Length; 인덱스++)
			{
				누적길이 = 누적길이 + 문자길이확인(원본문자열[인덱스]);

				// The index check keeps at least one character, even when the first one alone is
				// wider than the limit.
				if (누적길이 > 너비픽셀 && 인덱스 != 0)
				{
					return 원본문자열.Substring(0, 인덱스);
				}
			}

			// Reached only when the whole string fits, so the input comes back unchanged.
			return 원본문자열;
		}

		/// <summary>
		/// Fixed width table for ASCII letters, digits and some punctuation and quotes, read only
		/// by 너비.
		/// </summary>
		private static float 문자길이확인(char 문자)
		{
			if (문자 == 'A') { return 9; }
			if (문자 == 'B') { return 8; }
			if (문자 == 'C') { return 8; }
			if (문자 == 'D') { return 8; }
			if (문자 == 'E') { return 8; }
			if (문자 == 'F') { return 8; }
			if (문자 == 'G') { return 9; }
			if (문자 == 'H') { return 8; }
			if (문자 == 'I') { return 4; }
			if (문자 == 'J') { return 6; }
			if (문자 == 'K') { return 8; }
			if (문자 == 'L') { return 8; }
			if (문자 == 'M') { return 12; }
			if (문자 == 'N') { return 10; }
			if (문자 == 'O') { return 10; }
			if (문자 == 'P') { return 8; }
			if (문자 == 'Q') { return 8; }
			if (문자 == 'R') { return 8; }
			if (문자 == 'S') { return 8; }
			if (문자 == 'T') { return 8; }
			if (문자 == 'U') { return 8; }
			if (문자 == 'V') { return 8; }
			if (문자 == 'W') { return 10; }
			if (문자 == 'X') { return 8; }
			if (문자 == 'Y') { return 8; }
			if (문자 == 'Z') { return 8; }

			if (문자 == 'a') { return 6; }
			if (문자 == 'b') { return 8; }
			if (문자 == 'c') { return 6; }
			if (문자 == 'd') { return 7; }
			if (문자 == 'e') { return 7; }
			if (문자 == 'f') { return 5; }
			if (문자 == 'g') { return 7; }
			if (문자 == 'h') { return 7; }
			if (문자 == 'i') { return 3; }
			if (문자 == 'j') { return 4; }
			if (문자 == 'k') { return 6; }
			if (문자 == 'l') { return 3; }
			if (문자 == 'm') { return 11; }
			if (문자 == 'n') { return 7; }
			if (문자 == 'o') { return 7; }
			if (문자 == 'p') { return 7; }
			if (문자 == 'q') { return 6; }
			if (문자 == 'r') { return 6; }
			if (문자 == 's') { return 6; }
			if (문자 == 't') { return 4; }
			if (문자 == 'u') { return 7; }
			if (문자 == 'v') { return 6; }
			if (문자 == 'w') { return 9; }
			if (문자 == 'x') { return 6; }
			if (문자 == 'y') { return 6; }
			if (문자 == 'z') { return 6; }

			if (문자 == '1') { return 6; }
			if (문자 == '2') { return 6; }
			if (문자 == '3') { return 6; }
			if (문자 == '4') { return 6; }
			if (문자 == '5') { return 6; }
			if (문자 == '6') { return 6; }
			if (문자 == '7') { return 6; }
			if (문자 == '8') { return 6; }
			if (문자 == '9') { return 6; }
			if (문자 == '0') { return 6; }

			if (문자 == '?') { return 6; }
			if (문자 == '!') { return 3; }
			if (문자 == '.') { return 3; }
			if (문자 == ',') { return 3; }

			if (문자 == '“') { return 4; }
			if (문자 == '‘') { return 3; }
			if (문자 == '’') { return 3; }
			if (문자 == '”') { return 4; }

			if (문자 == ':') { return 3; }
			if (문자 == '/') { return 5; }
			if (문자 == '(') { return 5; }
			if (문자 == ')') { return 5; }

			if (문자 == '\"') { return 3; }
			if (문자 == '\'') { return 3; }

			// Space is the only fractional entry, which is why the running total in 너비 is a float.
			if (문자 == ' ') { return 6.8f; }

			if (문자 == '-') { return 5; }

			// Every character not listed, including Hangul and uppercase-only symbols, falls
			// through to this one default width.
			return 12.5f;
		}

		// 첫 글자를 대문자로 바꾼 문자열을 리턴하는 메서드. (예: 문자열.대문자로_첫글자만(); )
		public static string 대문자로_첫글자만(this string 원본문자열) //확장메서드
		{
			// ToUpper is applied only to the first character, so "hello" gives "Hello"; an empty
			// input returns empty instead of throwing from Substring.
			if (원본문자열.Length > 0)
			{
				return 원본문자열.Substring(0, 1).ToUpper() + 원본문자열.Substring(1);
			}

			return string.Empty;
		}


		// 범위를 벗어나면 빈 문자열을 리턴하는 부분 문자열 잘라내기
		public static string 부분문자열분리(this string 원본문자열, int startIndex, int length) //확장메서드
		{
			// The bounds are checked before calling Substring, so out-of-range input gives an
			// empty string instead of an exception. "abcdef" with (2, 3) gives "cde"; with (4, 3)
			// the end would be 7 > 6, so it gives "".
			if (원본문자열.Length < startIndex + length)
			{
				return string.Empty;
			}

			if (startIndex < 0)
			{
				return string.Empty;
			}

			if (length < 0)
			{
				return string.Empty;
			}

			return 원본문자열.Substring(startIndex, length);
		}

		// 듣기해설 후처리.
		public static string 듣기해설후처리(this string 원본문자열) //확장메서드
		{
			// Normalises speaker labels so "M:" and "M :" both become "M: ". A label that already
			// had a space becomes "M:  ", and the loop below collapses that.
			string 대사나감_고치기 = 원본문자열;
			대사나감_고치기 = 대사나감_고치기.Replace("M:", "M: ");
			대사나감_고치기 = 대사나감_고치기.Replace("W:", "W: ");

			대사나감_고치기 = 대사나감_고치기.Replace("M :", "M: ");
			대사나감_고치기 = 대사나감_고치기.Replace("W :", "W: ");

			// One Replace pass only halves runs of spaces (four become two), so it repeats until
			// no double space is left.
			while (대사나감_고치기.Contains("  "))
			{
				대사나감_고치기 = 대사나감_고치기.Replace("  ", " ");
			}

			// Shortens every run of underscores longer than six to exactly six. Ten underscores
			// become 9, then 8, 7 and finally 6, one per pass.
			while (대사나감_고치기.Contains("_______"))
			{
				대사나감_고치기 = 대사나감_고치기.Replace("_______", "______");
			}

			return 대사나감_고치기;
		}

		// 전체 문서에서 번호에 해당하는 해설만 잘라내는 함수
		public static string 해설추출(this string 원본문자열, int 번호) //확장메서드
		{
			// Finds the block for 번호 by trying three end markers in priority order; each later
			// attempt runs only while 해설 is still empty. The +2 after each IndexOf skips "\r\n",
			// so the slice starts with the number itself. For 번호 = 3 the slice runs from "3." up
			// to "[4" or "4.". IndexOf takes the first occurrence of each marker.
			string 해설 = string.Empty;

			string 현재문제문자열 = string.Format("\r\n{0}.", 번호);
			string 다음문제문자열 = string.Format("\r\n{0}.", 번호 + 1);
			string 별표문자열 = string.Format("\r\n[{0}", 번호 + 1);

			int 시작위치 = -1;
			int 마지막위치가_될후보_시작위치 = -1;
			int 마지막위치가_될후보_별표위치 = -1;

			// 현재 번호, 다음 번호, 다음 번호의 [ 표시가 모두 있는 형태
			if (원본문자열.Contains(현재문제문자열) &&
				원본문자열.Contains(다음문제문자열) &&
				원본문자열.Contains(별표문자열)) //파서가 의도한 형태
			{
				//시작과 끝을 모아둔다
				시작위치 = 원본문자열.IndexOf(현재문제문자열) + 2;
				마지막위치가_될후보_시작위치 = 원본문자열.IndexOf(다음문제문자열) + 2;
				마지막위치가_될후보_별표위치 = 원본문자열.IndexOf(별표문자열) + 2;
				// The "[n+1" marker is used only if it lies after the start and before the next
				// number; otherwise the next attempt decides.
				if (시작위치 < 마지막위치가_될후보_별표위치 &&
				   마지막위치가_될후보_별표위치 < 마지막위치가_될후보_시작위치)
				{
					//원하는 만큼 잘라서 해설로 구워낸다
					해설 = 원본문자열.Substring(시작위치, 마지막위치가_될후보_별표위치 - 시작위치);
				}
			}

			// 현재 번호와 다음 번호만 있는 형태
			if (원본문자열.Contains(현재문제문자열) &&
				원본문자열.Contains(다음문제문자열)
				&& 해설 == string.Empty) //파서가 의도한 형태
			{
				//시작과 끝을 모아둔다
				시작위치 = 원본문자열.IndexOf(현재문제문자열) + 2;
				마지막위치가_될후보_시작위치 = 원본문자열.IndexOf(다음문제문자열) + 2;
				// Fallback that ends the slice where the next question number begins.
				if (시작위치 < 마지막위치가_될후보_시작위치)
				{
					//원하는 만큼 잘라서 해설로 구워낸다
					해설 = 원본문자열.Substring(시작위치, 마지막위치가_될후보_시작위치 - 시작위치);
				}
			}

			// 현재 번호와 다음 번호의 [ 표시만 있는 형태
			if (원본문자열.Contains(현재문제문자열) &&
				원본문자열.Contains(별표문자열) &&
				해설 == string.Empty) //파서가 의도한 형태
			{
				//시작과 끝을 모아둔다
				시작위치 = 원본문자열.IndexOf(현재문제문자열) + 2;
				마지막위치가_될후보_별표위치 = 원본문자열.IndexOf(별표문자열) + 2;

				// Last fallback, used when the next number does not appear at all, for example for
				// the final item.
				if (시작위치 < 마지막위치가_될후보_별표위치)
				{
					//원하는 만큼 잘라서 해설로 구워낸다
					해설 = 원본문자열.Substring(시작위치, 마지막위치가_될후보_별표위치 - 시작위치);
				}
			}

			// When the first line of the slice has no Hangul, the lead-in for the item is looked
			// up before the start: the span after the nearest "]" up to the end of the nearest
			// "오.". That span is inserted right after the number.
			if (해설 != string.Empty)
			{
				List<string> 딸려오는해설추가개행을기준으로쪼개본결과 = new List<string>();

				문자열.개행문자로_구분한_문자열들로(해설, ref 딸려오는해설추가개행을기준으로쪼개본결과);

				if (0 < 딸려오는해설추가개행을기준으로쪼개본결과.Count &&
					!딸려오는해설추가개행을기준으로쪼개본결과[0].한글포함했는지확인())
				{
					// 시작위치 is mapped into the text with "[3점]" removed, because both backward
					// searches below run on that shorter text.
					int 점수표시뺀시작위치 = 원본문자열.Substring(0, 시작위치).Replace("[3점]", string.Empty).Length;
					// LastIndexOf searches backward from the mapped start; +1 points just past the
					// "]", and a miss gives 0.
					int 시작후보위치 = 원본문자열.Replace("[3점]", string.Empty).LastIndexOf("]", 점수표시뺀시작위치) + 1;
					// +2 points just past "오.", and a miss gives 1. The check below rejects both
					// miss values.
					int 끝후보위치 = 원본문자열.Replace("[3점]", string.Empty).LastIndexOf("오.", 점수표시뺀시작위치) + 2;
					if (0 != 시작후보위치 && 1 != 끝후보위치)
					{
						// The "]" must come before the "오.", or no span is taken.
						if (시작후보위치 < 끝후보위치)
						{
							string 찾아낸추가꼬리일수도있는문자열 = 원본문자열.Replace("[3점]", string.Empty).Substring(시작후보위치, 끝후보위치 - 시작후보위치);
							string 해설에서찾을문자열 = string.Format("{0}.", 번호);
							// The insert position is the length of "{번호}."; for 번호 = 12 it is 3,
							// just after "12.". This relies on the slice starting with the number.
							해설 = 해설.Insert(해설에서찾을문자열.Length, 찾아낸추가꼬리일수도있는문자열 + "\r\n"); // 해설은 번호로 시작한다
						}
					}
				}
			}//if (해설 != string.Empty)

			//예외처리
			if (해설.Contains("빈칸") || 해설.Contains("41."))
			{
				// For blank-type items, or any slice containing "41.", a space before a period
				// becomes an underline, so " ." turns into " ______.".
				해설 = 해설.Replace(" .", " ______.");
			}

			return 해설;
		}

		// 전체 문서에서 번호에 해당하는 문제를 잘라내는 함수
		public static string 문제추출(this string 원본문자열, int 번호)
		{
			// Same search as 해설추출, but with only two attempts, so an item with no following number
			// comes back empty. The names are reversed here: 다음문제문자열 holds the marker for 번호 and
			// 현재문제문자열 the one for 번호 + 1.
			string 문제 = string.Empty;

			string 다음문제문자열 = string.Format("\r\n{0}.", 번호);
			string 현재문제문자열 = string.Format("\r\n{0}.", 번호 + 1);
			string 별표문자열 = string.Format("\r\n[{0}", 번호 + 1);

			int 시작위치 = -1;
			int 마지막위치가_될후보_시작위치 = -1;
			int 마지막위치가_될후보_별표위치 = -1;

			// 현재 번호, 다음 번호, 다음 번호의 [ 표시가 모두 있는 형태
			if (원본문자열.Contains(다음문제문자열) &&
				원본문자열.Contains(현재문제문자열) &&
				원본문자열.Contains(별표문자열)) //파서가 의도한 형태
			{
				//시작과 끝을 모아둔다

				시작위치 = 원본문자열.IndexOf(다음문제문자열) + 2; // + 2는 줄바꿈 문자 "\r\n" 길이 만큼 더해준 것.
				마지막위치가_될후보_시작위치 = 원본문자열.IndexOf(현재문제문자열) + 2;
				마지막위치가_될후보_별표위치 = 원본문자열.IndexOf(별표문자열) + 2;
				// The bracket marker is used only when it falls between this item's start and the
				// next number.
				if (시작위치 < 마지막위치가_될후보_별표위치 &&
				   마지막위치가_될후보_별표위치 < 마지막위치가_될후보_시작위치)
				{
					//원하는 만큼 잘라서 문제로 구워낸다
					문제 = 원본문자열.Substring(시작위치, 마지막위치가_될후보_별표위치 - 시작위치);
				}
			}

			// 현재 번호와 다음 번호만 있는 형태
			if (원본문자열.Contains(다음문제문자열) &&
				원본문자열.Contains(현재문제문자열)
				&& 문제 == string.Empty) //파서가 의도한 형태
			{
				//시작과 끝을 모아둔다
				시작위치 = 원본문자열.IndexOf(다음문제문자열) + 2;
				마지막위치가_될후보_시작위치 = 원본문자열.IndexOf(현재문제문자열) + 2;
				if (시작위치 < 마지막위치가_될후보_시작위치
					&& 문제 == string.Empty)
				{
					//원하는 만큼 잘라서 문제로 구워낸다
					문제 = 원본문자열.Substring(시작위치, 마지막위치가_될후보_시작위치 - 시작위치);
				}
			}

			// Same lead-in recovery as in 해설추출, applied when the first line has no Hangul.
			if (문제 != string.Empty)
			{
				List<string> 딸려오는문제추가개행을기준으로쪼개본결과 = new List<string>();

				문자열.개행문자로_구분한_문자열들로(문제, ref 딸려오는문제추가개행을기준으로쪼개본결과);

				if (0 < 딸려오는문제추가개행을기준으로쪼개본결과.Count &&
					!딸려오는문제추가개행을기준으로쪼개본결과[0].한글포함했는지확인())
				{
					// [3점] 을 뺀 문자열에서의 시작위치
					int 점수표시뺀시작위치 = 원본문자열.Substring(0, 시작위치).Replace("[3점]", string.Empty).Length;
					// 딸려오는 문제 자를 시작후보위치 (딸려 질문 자르기)
					int 시작후보위치 = 원본문자열.Replace("[3점]", string.Empty).LastIndexOf("]", 점수표시뺀시작위치) + 1; // "]" 의 다음 위치
					// 딸려오는 문제 자를 끝후보위치 (딸려 질문 자르기)
					int 끝후보위치 = 원본문자열.Replace("[3점]", string.Empty).LastIndexOf("오.", 점수표시뺀시작위치) + 2; // "오." 의 끝 위치

					// 안에서 (딸려 질문 자르기) 타당성 확인 (못 찾으면 -1 에 더해 0, 1)
					if (0 != 시작후보위치 && 1 != 끝후보위치)
					{
						if (시작후보위치 < 끝후보위치)
						{
							// The span is cut from the text with "[3점]" removed, so any score tag
							// inside it is gone from the inserted text.
							string 찾아낸추가꼬리일수도있는문자열 = 원본문자열.Replace("[3점]", string.Empty).Substring(시작후보위치, 끝후보위치 - 시작후보위치);
							string 현재문제에서찾을문자열 = string.Format("{0}.", 번호);
							문제 = 문제.Insert(현재문제에서찾을문자열.Length, 찾아낸추가꼬리일수도있는문자열 + "\r\n"); // 문제는 번호로 시작한다
						}
					}
				}
			}//if (문제 != string.Empty)

			// Same blank underline rule as 해설추출.
			if (문제.Contains("빈칸") || 문제.Contains("41."))
			{
				문제 = 문제.Replace(" .", " ______.");
			}

			return 문제;
		}


		/// <summary>
		/// 지금 이 문장이 "한글"을 포함했는지 확인
		/// </summary>
		public static bool 한글포함했는지확인(this string 확인문자열)
		{
			// Stops at the first character that 문자열.문자가한글인지여부 accepts; an empty string returns
			// false.
			bool 문자포함했는지확인 = false;
			for (int 글자번호 = 0; 글자번호 < 확인문자열.Length; 글자번호++)
			{
				char 문자 = 확인문자열[글자번호];
				if (문자열.문자가한글인지여부(문자))
				{
					문자포함했는지확인 = true;
					break;
				}
			}

			return 문자포함했는지확인;
		}


		// (A) (B) (C) 선택지 뒤의 어절을 [ ] 로 묶어주는 함수
		public static string 격자만들기(this string 고치기이전)
		{
			// Splits the text into 어절 with 문자열.어절들로 and rebuilds it with single spaces. Each
			// "(A)", "(B)" or "(C)" opens a "[", and the first 어절 after a "/" closes it with "]".
			// After one "/" the flag turns off, so a second "/" inside the same choice would need
			// another word before the closing bracket.
			bool 앞에까지만처리했는지여부 = false;
			string 고쳐진문장 = string.Empty;

			List<string> 어절들 = new List<string>();

			문자열.어절들로(고치기이전, ref 어절들);

			for (int i = 0; i < 어절들.Count; i++)
			{
				if (어절들[i] == "(A)")
				{
					고쳐진문장 = 고쳐진문장 + "(A) [";
				}
				else if (어절들[i] == "(B)")
				{
					고쳐진문장 = 고쳐진문장 + "(B) [";
				}
				else if (어절들[i] == "(C)")
				{
					고쳐진문장 = 고쳐진문장 + "(C) [";
				}
				else if (어절들[i] == "/")
				{
					// The word before "/" already ends with a space, so the slash gets a space on
					// each side plus that one.
					고쳐진문장 = 고쳐진문장 + " / ";
					앞에까지만처리했는지여부 = true;
				}
				else if (앞에까지만처리했는지여부)
				{
					앞에까지만처리했는지여부 = false;
					고쳐진문장 = 고쳐진문장 + 어절들[i] + "] ";
				}
				else
				{
					고쳐진문장 = 고쳐진문장 + 어절들[i] + " ";
				}


			}
			//예외처리
			고쳐진문장 = 고쳐진문장.Replace("(A) [“", "(A) “[");
			// When the bracketed choice starts with an opening quote, the "[" is moved inside the
			// quote, so "(A) [“" becomes "(A) “[".
			고쳐진문장 = 고쳐진문장.Replace("(B) [“", "(B) “[");
			고쳐진문장 = 고쳐진문장.Replace("(C) [“", "(C) “[");

			고쳐진문장 = 고쳐진문장.Replace("(A) [\"", "(A) \"[");
			고쳐진문장 = 고쳐진문장.Replace("(B) [\"", "(B) \"[");
			고쳐진문장 = 고쳐진문장.Replace("(C) [\"", "(C) \"[");

			// Covers a "/" that comes right after the label, where "[" would otherwise be followed
			// by a space.
			고쳐진문장 = 고쳐진문장.Replace("[ ", "[");

			// Trim removes the trailing space that every appended 어절 leaves.
			return 고쳐진문장.Trim();
		}

		// 뒷문제에 단어설명이 있는지 확인하는 함수
		public static bool 단어설명인지확인(this string 확인할문자열)
		{
			// Any of the three header tags answers true at once.
			if (확인할문자열.Contains("[어구]") || 확인할문자열.Contains("[Words and Phrases]") || 확인할문자열.Contains("[어휘 및 어구]"))
			{
				return true;
			}
			else
			{
				List<string> 어절들 = new List<string>();
				문자열.어절들로(확인할문자열, ref 어절들);

				// With fewer than two 어절 there is no word-and-meaning pair to test.
				if (어절들.Count < 2)
				{
					return false;
				}

				// A line counts as a word entry when its first 어절 passes 문자열.영단어인지확인 and its last
				// contains Hangul.
				if (문자열.영단어인지확인(어절들[0]) && 문자열.한글포함했는지확인(어절들[어절들.Count - 1]))
				{
					return true;
				}

				return false;
			}
		}


		// 빈칸에 밑줄을 그어줍니다 (빈칸 문서를 처리할 때 사용합니다.)
		public static string 빈칸AB밑줄넣기(this string 고치기이전)
		{
			// Turns an "(A)" or "(B)" label on a new line or between spaces into an inline
			// underlined blank. The forms followed by a comma run first: ".\n(A) ," becomes ".
			// ___(A)___,". Running the general pattern first would leave a space before the comma.
			string 고친문장 = 고치기이전;

			고친문장 = 고친문장.Replace(".\n(A) ,", ". ___(A)___,");
			고친문장 = 고친문장.Replace(".\n(B) ,", ". ___(B)___,");
			고친문장 = 고친문장.Replace("\n(A) ", " ___(A)___ ");
			고친문장 = 고친문장.Replace("\n(B) ", " ___(B)___ ");
			고친문장 = 고친문장.Replace(".\r(A) ,", ". ___(A)___,");
			고친문장 = 고친문장.Replace(".\r(B) ,", ". ___(B)___,");
			고친문장 = 고친문장.Replace("\r(A) ", " ___(A)___ ");
			고친문장 = 고친문장.Replace("\r(B) ", " ___(B)___ ");

			고친문장 = 고친문장.Replace(" (A) ,", " ___(A)___,");
			고친문장 = 고친문장.Replace(" (B) ,", " ___(B)___,");
			고친문장 = 고친문장.Replace(" (A) ", " ___(A)___ ");
			고친문장 = 고친문장.Replace(" (B) ", " ___(B)___ ");

			return 고친문장;
		}


		// 전체 문서 중에 문제추출해 낸 문장을 넘겨받아서 띄어쓰기를 고치는 메서드 입니다.
		public static string 질문띄어쓰기고치기(this string 고치기이전)
		{
			// Carriage returns and line feeds become spaces, and a single pass turns each pair of
			// spaces into one, so "\r\n" becomes one space. Runs of four spaces only shrink to
			// two.
			string 문제문자열 = 고치기이전;

			문제문자열 = 문제문자열.Replace("\r", " ").Replace("\n", " ").Replace("  ", " ");

			// Rejoins a Korean particle that became separated from a closing quote.
			문제문자열 = 문제문자열.Replace("' 의", "'의");
			문제문자열 = 문제문자열.Replace("' 은", "'은");
			문제문자열 = 문제문자열.Replace("' 는", "'는");
			문제문자열 = 문제문자열.Replace("' 이", "'이");
			문제문자열 = 문제문자열.Replace("' 가", "'가");
			문제문자열 = 문제문자열.Replace("' 을", "'을");
			문제문자열 = 문제문자열.Replace("' 를", "'를");

			문제문자열 = 문제문자열.Replace("\n", " ");

			// The order matters because each rule works on the output of the one before.
			// "다음글의제목으로가장적절한것은" passes through 가장적절한, 글의제목으로, 다음글의, 제목으로가장 and 적절한것은, and ends as
			// "다음 글의 제목으로 가장 적절한 것은".
			문제문자열 = 문제문자열.Replace("가장적절한", "가장 적절한");
			문제문자열 = 문제문자열.Replace("글의목적으로", "글의 목적으로");
			문제문자열 = 문제문자열.Replace("글의요지로", "글의 요지로");
			문제문자열 = 문제문자열.Replace("글의제목으로", "글의 제목으로");
			문제문자열 = 문제문자열.Replace("글의주제로", "글의 주제로");
			문제문자열 = 문제문자열.Replace("글에서필자가", "글에서 필자가");
			문제문자열 = 문제문자열.Replace("다음글의", "다음 글의");
			문제문자열 = 문제문자열.Replace("다음글에서", "다음 글에서");
			문제문자열 = 문제문자열.Replace("목적으로가장", "목적으로 가장");
			문제문자열 = 문제문자열.Replace("바로가장", "바로 가장");
			문제문자열 = 문제문자열.Replace("요지로가장", "요지로 가장");
			문제문자열 = 문제문자열.Replace("제목으로가장", "제목으로 가장");
			문제문자열 = 문제문자열.Replace("주제로가장", "주제로 가장");
			문제문자열 = 문제문자열.Replace("적절한것은", "적절한 것은");
			문제문자열 = 문제문자열.Replace("주장하는바로", "주장하는 바로");
			문제문자열 = 문제문자열.Replace("필자가주장하는", "필자가 주장하는");
			// Patterns with spaces around them only repair words that stand between spaces, such
			// as " 적절 한 ".
			문제문자열 = 문제문자열.Replace(" 적절 한 ", " 적절한 ");
			문제문자열 = 문제문자열.Replace(" 적 절한 ", " 적절한 ");
			문제문자열 = 문제문자열.Replace(" 안내문 의 ", " 안내문의 ");
			문제문자열 = 문제문자열.Replace(" 안내 문의 ", " 안내문의 ");
			문제문자열 = 문제문자열.Replace(" 안 내문의 ", " 안내문의 ");
			문제문자열 = 문제문자열.Replace(" 일 치하는 ", " 일치하는 ");
			문제문자열 = 문제문자열.Replace(" 일치 하는 ", " 일치하는 ");
			문제문자열 = 문제문자열.Replace(" 일치하 는 ", " 일치하는 ");
			문제문자열 = 문제문자열.Replace(" 고 르시오. ", " 고르시오. ");
			문제문자열 = 문제문자열.Replace(" 고르 시오. ", " 고르시오. ");
			문제문자열 = 문제문자열.Replace(" 고르시 오. ", " 고르시오. ");
			문제문자열 = 문제문자열.Replace("에관한", "에 관한");
			문제문자열 = 문제문자열.Replace("관한다음", "관한 다음");
			문제문자열 = 문제문자열.Replace("다음안내", "다음 안내");
			문제문자열 = 문제문자열.Replace("안내문의내용", "안내문의 내용");
			문제문자열 = 문제문자열.Replace("내용과일치", "내용과 일치");
			문제문자열 = 문제문자열.Replace("하는것은", "하는 것은");
			문제문자열 = 문제문자열.Replace("하지않는", "하지 않는");
			문제문자열 = 문제문자열.Replace("않는것은", "않는 것은");
			문제문자열 = 문제문자열.Replace("다음도표", "다음 도표");
			문제문자열 = 문제문자열.Replace("의내용과", "의 내용과");
			문제문자열 = 문제문자열.Replace("주어진글", "주어진 글");
			문제문자열 = 문제문자열.Replace("글다음에", "글 다음에");
			문제문자열 = 문제문자열.Replace("다음에이어질", "다음에 이어질");
			문제문자열 = 문제문자열.Replace("이어질글의", "이어질 글의");
			문제문자열 = 문제문자열.Replace("글의순서로", "글의 순서로");
			문제문자열 = 문제문자열.Replace("순서로가장", "순서로 가장");
			문제문자열 = 문제문자열.Replace("글의흐름", "글의 흐름");
			문제문자열 = 문제문자열.Replace("으로보아", "으로 보아");
			문제문자열 = 문제문자열.Replace("주어진문장", "주어진 문장");
			문제문자열 = 문제문자열.Replace("문장이들어", "문장이 들어");
			문제문자열 = 문제문자열.Replace("기에가장", "기에 가장");
			문제문자열 = 문제문자열.Replace("적절한곳은", "적절한 곳은");
			문제문자열 = 문제문자열.Replace("낱 말로", "낱말로");
			문제문자열 = 문제문자열.Replace("낱말 로", "낱말로");
			문제문자열 = 문제문자열.Replace("고르 시오", "고르시오");
			문제문자열 = 문제문자열.Replace("고 르시오", "고르시오");

			문제문자열 = 문제문자열.Replace(" 것 을 ", " 것을 ");
			문제문자열 = 문제문자열.Replace(" 가 장 ", " 가장 ");

			// Trim drops the spaces left where line breaks used to be at either end.
			return 문제문자열.Trim();
		}

		//문자열 안에서 처음 찾은 번호(큰 자릿수부터)를 하나 늘린다
		public static string 번호늘리기(this string 늘리기이전)
		{
			// Checks three-digit numbers first, then two-digit numbers, then one-digit numbers, so
			// "19." becomes "20." and not "110.". Within each group the smallest number present
			// wins, not the one that appears first in the text. All occurrences of that number are
			// replaced; "999." becomes "1000.".
			string 문자열 = 늘리기이전;
			string 이번호, 다음번호;

			for (int i = 100; i < 1000; i++)
			{
				이번호 = i.ToString() + ".";
				다음번호 = (i + 1).ToString() + ".";

				if (문자열.Contains(이번호))
				{
					문자열 = 문자열.Replace(이번호, 다음번호);
					return 문자열;
				}
			}

			for (int i = 10; i < 100; i++)
			{
				이번호 = i.ToString() + ".";
				다음번호 = (i + 1).ToString() + ".";

				if (문자열.Contains(이번호))
				{
					문자열 = 문자열.Replace(이번호, 다음번호);
					return 문자열;
				}
			}

			for (int i = 1; i < 10; i++)
			{
				이번호 = i.ToString() + ".";
				다음번호 = (i + 1).ToString() + ".";

				if (문자열.Contains(이번호))
				{
					문자열 = 문자열.Replace(이번호, 다음번호);
					return 문자열;
				}
			}

			return 문자열;
		}

		// 질문을 '숫자'만 리턴해주는 메서드. (예: 문자열.Q에서번호추출(); )
		public static string Q에서번호추출(this string Q)
		{
			// Returns everything before the first period: "23. 다음..." gives "23", and text without
			// a period gives "".
			if (Q.Contains("."))
			{
				return Q.Substring(0, Q.IndexOf("."));
			}

			return string.Empty;
		}

		// 문자열의 글자를 치환해서 뒤섞는 메서드
		public static string 암호화(this string 암호화이전)
		{
			// Puts a header line before the text. The lowercase vowels are then shifted through a
			// placeholder so the chain does not collapse: u→a, o→u, i→o, e→i, a→e, so "tie"
			// becomes "toi". Uppercase letters are left unchanged.
			string 전체문서 = string.Format(
							"{0}{1}",

							"내용시작\n",
							암호화이전
							);

			// 모음을 차례로 다른 모음으로 바꿉니다.
			전체문서 = 전체문서.Replace("u", "㉾");
			전체문서 = 전체문서.Replace("o", "u");
			전체문서 = 전체문서.Replace("i", "o");
			전체문서 = 전체문서.Replace("e", "i");
			전체문서 = 전체문서.Replace("a", "e");
			전체문서 = 전체문서.Replace("㉾", "a");

			//탭을 다른 문자로 바꿉니다.
			전체문서 = 전체문서.Replace("\t", "㈋");

			//조사를 다른 문자로 바꿉니다.
			전체문서 = 전체문서.Replace("다", "№");
			// Shifts these syllables wherever they appear, using the same placeholder method: 다→는,
			// 에→다, 음→에, and so on, so "다음" becomes "는에".
			전체문서 = 전체문서.Replace("에", "다");
			전체문서 = 전체문서.Replace("음", "에");
			전체문서 = 전체문서.Replace("의", "음");
			전체문서 = 전체문서.Replace("를", "의");
			전체문서 = 전체문서.Replace("은", "를");
			전체문서 = 전체문서.Replace("을", "은");
			전체문서 = 전체문서.Replace("가", "을");
			전체문서 = 전체문서.Replace("로", "가");
			전체문서 = 전체문서.Replace("이", "로");
			전체문서 = 전체문서.Replace("한", "이");
			전체문서 = 전체문서.Replace("는", "한");
			전체문서 = 전체문서.Replace("№", "는");


			// The header keeps the start non-blank, so Trim only affects the end of the input
			// before the footer is added.
			전체문서 = 전체문서.Trim();


			전체문서 = 전체문서 + "\n내용끝";
			return 전체문서;
		}

		///<summary>
		///TTS용 어절의 길이(음소 개수)를 반환한다. 앞이나 뒤에 붙은 +기호는 각각 0.5로 뺀다.
		/// </summary>
		/// <param name="TTS용어절"></param>
		/// <returns></returns>
		public static float TTS용_길이확인(this string TTS용어절)
		{
			// Counts each character, then takes 0.5 off for a leading "+" and 0.5 for a trailing
			// one. "+go+" gives 4 − 1 = 3, and "+" alone gives 0.
			float 음소개수 = TTS용어절.Length; ///영어 알파벳 기준으로만 한다면 문자열은 곧 음소다
			if (TTS용어절.StartsWith("+"))
			{
				///앞에 붙은 경우
				음소개수 -= 0.5f;
			}

			if (TTS용어절.EndsWith("+"))
			{
				///뒤에 붙은 경우
				음소개수 -= 0.5f;
			}

			return 음소개수;
		}

		///<summary>
		///질문 종류와 현재 시간으로 문제 고유번호를 만든다
		/// </summary>
		/// <param name="질문내용"></param>
		/// <param name="사용할값"></param>
		/// <returns></returns>
		public static string 문제고유번호만들어내기(this string 질문내용, int 사용할값)
		{
			// The key is "QN", then a type letter, then the year, month, day and hour codes, then
			// the minute, the second and 사용할값, each as two digits. A "주제" question at 2024-03-05
			// 14:07:09 with 7 gives "QNSJC5E070907". Keys use local time, so two calls in the same
			// second with the same type depend on 사용할값 to differ.
			string 키에_붙일값 = "QN";

			System.DateTime 시간데이터 = System.DateTime.Now;

			string 년 = string.Empty;
			string 월 = string.Empty;
			string 일 = string.Empty;
			string 시 = string.Empty;
			string 분 = string.Empty;
			int 초 = 0;

			년 = 시간데이터.Year.ToString();
			월 = 시간데이터.Month.ToString();
			일 = 시간데이터.Day.ToString();
			시 = 시간데이터.Hour.ToString();

			// Only 2015–2040 map to a letter; any other year stays as four digits in the key.
			if (년 == "2015") { 년 = "A"; }
			else if (년 == "2016") { 년 = "B"; }
			else if (년 == "2017") { 년 = "C"; }
			else if (년 == "2018") { 년 = "D"; }
			else if (년 == "2019") { 년 = "E"; }
			else if (년 == "2020") { 년 = "F"; }
			else if (년 == "2021") { 년 = "G"; }
			else if (년 == "2022") { 년 = "H"; }
			else if (년 == "2023") { 년 = "I"; }
			else if (년 == "2024") { 년 = "J"; }
			else if (년 == "2025") { 년 = "K"; }
			else if (년 == "2026") { 년 = "L"; }
			else if (년 == "2027") { 년 = "M"; }
			else if (년 == "2028") { 년 = "N"; }
			else if (년 == "2029") { 년 = "O"; }
			else if (년 == "2030") { 년 = "P"; }
			else if (년 == "2031") { 년 = "Q"; }
			else if (년 == "2032") { 년 = "R"; }
			else if (년 == "2033") { 년 = "S"; }
			else if (년 == "2034") { 년 = "T"; }
			else if (년 == "2035") { 년 = "U"; }
			else if (년 == "2036") { 년 = "V"; }
			else if (년 == "2037") { 년 = "W"; }
			else if (년 == "2038") { 년 = "X"; }
			else if (년 == "2039") { 년 = "Y"; }
			else if (년 == "2040") { 년 = "Z"; }

			if (월 == "1") { 월 = "A"; }
			else if (월 == "2") { 월 = "B"; }
			else if (월 == "3") { 월 = "C"; }
			else if (월 == "4") { 월 = "D"; }
			else if (월 == "5") { 월 = "E"; }
			else if (월 == "6") { 월 = "F"; }
			else if (월 == "7") { 월 = "G"; }
			else if (월 == "8") { 월 = "H"; }
			else if (월 == "9") { 월 = "I"; }
			else if (월 == "10") { 월 = "J"; }
			else if (월 == "11") { 월 = "K"; }
			else if (월 == "12") { 월 = "L"; }

			// Days 1–9 keep their digit, while 10–31 become A–V, so each day takes one character.
			if (일 == "1") { 일 = "1"; }
			else if (일 == "2") { 일 = "2"; }
			else if (일 == "3") { 일 = "3"; }
			else if (일 == "4") { 일 = "4"; }
			else if (일 == "5") { 일 = "5"; }
			else if (일 == "6") { 일 = "6"; }
			else if (일 == "7") { 일 = "7"; }
			else if (일 == "8") { 일 = "8"; }
			else if (일 == "9") { 일 = "9"; }
			else if (일 == "10") { 일 = "A"; }
			else if (일 == "11") { 일 = "B"; }
			else if (일 == "12") { 일 = "C"; }
			else if (일 == "13") { 일 = "D"; }
			else if (일 == "14") { 일 = "E"; }
			else if (일 == "15") { 일 = "F"; }
			else if (일 == "16") { 일 = "G"; }
			else if (일 == "17") { 일 = "H"; }
			else if (일 == "18") { 일 = "I"; }
			else if (일 == "19") { 일 = "J"; }
			else if (일 == "20") { 일 = "K"; }
			else if (일 == "21") { 일 = "L"; }
			else if (일 == "22") { 일 = "M"; }
			else if (일 == "23") { 일 = "N"; }
			else if (일 == "24") { 일 = "O"; }
			else if (일 == "25") { 일 = "P"; }
			else if (일 == "26") { 일 = "Q"; }
			else if (일 == "27") { 일 = "R"; }
			else if (일 == "28") { 일 = "S"; }
			else if (일 == "29") { 일 = "T"; }
			else if (일 == "30") { 일 = "U"; }
			else if (일 == "31") { 일 = "V"; }

			// Hour 0 matches no branch and stays "0"; "24" is never produced by DateTime.Hour.
			if (시 == "1") { 시 = "1"; }
			else if (시 == "2") { 시 = "2"; }
			else if (시 == "3") { 시 = "3"; }
			else if (시 == "4") { 시 = "4"; }
			else if (시 == "5") { 시 = "5"; }
			else if (시 == "6") { 시 = "6"; }
			else if (시 == "7") { 시 = "7"; }
			else if (시 == "8") { 시 = "8"; }
			else if (시 == "9") { 시 = "9"; }
			else if (시 == "10") { 시 = "A"; }
			else if (시 == "11") { 시 = "B"; }
			else if (시 == "12") { 시 = "C"; }
			else if (시 == "13") { 시 = "D"; }
			else if (시 == "14") { 시 = "E"; }
			else if (시 == "15") { 시 = "F"; }
			else if (시 == "16") { 시 = "G"; }
			else if (시 == "17") { 시 = "H"; }
			else if (시 == "18") { 시 = "I"; }
			else if (시 == "19") { 시 = "J"; }
			else if (시 == "20") { 시 = "K"; }
			else if (시 == "21") { 시 = "L"; }
			else if (시 == "22") { 시 = "M"; }
			else if (시 == "23") { 시 = "N"; }
			else if (시 == "24") { 시 = "O"; }

			// The minute is padded to two digits, so "7" becomes "07" and the key keeps a fixed
			// width here.
			분 = 시간데이터.Minute.ToString("00");
			초 = 시간데이터.Second;

			// The first matching keyword wins, so "목적" is checked before every other type. "재배열"
			// and "어형" share E, and any other text gets Z.
			if (질문내용.Contains("목적"))
			{
				키에_붙일값 += "O";
			}
			else if (질문내용.Contains("재배열"))
			{
				키에_붙일값 += "E";
			}
			else if (질문내용.Contains("어형"))
			{
				키에_붙일값 += "E";
			}
			else if (질문내용.Contains("주제"))
			{
				키에_붙일값 += "S";
			}
			else if (질문내용.Contains("빈칸"))
			{
				키에_붙일값 += "B";
			}
			else if (질문내용.Contains("흐름"))
			{
				키에_붙일값 += "F";
			}
			else if (질문내용.Contains("어법"))
			{
				키에_붙일값 += "G";
			}
			else if (질문내용.Contains("어휘"))
			{
				키에_붙일값 += "W";
			}
			else
			{
				키에_붙일값 += "Z";
			}

			// The D2 format pads 사용할값 to two digits, but 100 or more adds a third digit and a
			// negative value adds a minus sign.
			키에_붙일값 = 키에_붙일값 + 년 + 월 + 일 + 시 + 분 + 초.ToString("00") + string.Format("{0:D2}", 사용할값);

			return 키에_붙일값;
		}

		/// <summary>
		/// 문법 표지(ⓢ{ ⓥ{ 등)와 중괄호를 제거합니다.
		/// </summary>
		/// <param name="문자열"></param>
		/// <returns></returns>
		public static string 문법표지제거(this string 문자열)
		{
			string 고쳐진문자열 = 문자열;

			고쳐진문자열 = 고쳐진문자열.Replace("ⓢ{", string.Empty);//주어
			고쳐진문자열 = 고쳐진문자열.Replace("(ⓢ){", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓥ{", string.Empty);//동사
			고쳐진문자열 = 고쳐진문자열.Replace("ⓞ{", string.Empty);//목적어
			고쳐진문자열 = 고쳐진문자열.Replace("(ⓒ){", string.Empty);//보어
			고쳐진문자열 = 고쳐진문자열.Replace("ⓒ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓧ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓘ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("(ⓓ){", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓓ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("㉨{", string.Empty);

			고쳐진문자열 = 고쳐진문자열.Replace("{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("}", string.Empty);

			return 고쳐진문자열;
		}

		public static string 문법문제표지제거(this string 문자열)
		{
			string 고쳐진문자열 = 문자열;

			고쳐진문자열 = 고쳐진문자열.Replace("ⓢ{", string.Empty);//주어
			고쳐진문자열 = 고쳐진문자열.Replace("(ⓢ){", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓥ{", string.Empty);//동사
			고쳐진문자열 = 고쳐진문자열.Replace("ⓞ{", string.Empty);//목적어
			고쳐진문자열 = 고쳐진문자열.Replace("(ⓒ){", string.Empty);//보어
			고쳐진문자열 = 고쳐진문자열.Replace("ⓒ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓧ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓘ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("(ⓓ){", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("ⓓ{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("㉨{", string.Empty);

			// 문제표지제거 runs before the brace removal because it finds its sections by "{어휘:" and
			// ":}".
			고쳐진문자열 = 문제표지제거(고쳐진문자열);

			고쳐진문자열 = 고쳐진문자열.Replace("{", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("}", string.Empty);

			return 고쳐진문자열;
		}

		/// <summary>
		/// Copies characters one at a time and drops everything from "{분위기:", "{어휘:" or "{어법:"
		/// through the matching ":}". "{어휘:word:} next" becomes "next". If a section is never
		/// closed, everything after its opening marker is dropped.
		/// </summary>
		public static string 문제표지제거(this string 문자열)
		{
			string 고쳐진문자열 = string.Empty;
			bool 어휘_키워드구간_확인 = false;
			bool 어법_키워드구간_확인 = false;
			bool 분위기_키워드구간_확인 = false;

			for (int idx = 0; idx < 문자열.Length; idx++)
			{
				// The length guard keeps idx + 4 inside the string; an opening marker needs at
				// least one character after its colon to be seen.
				if (문자열.Length - idx > 5 && 문자열[idx] == '{' && 문자열[idx + 1] == '분' && 문자열[idx + 2] == '위' && 문자열[idx + 3] == '기' && 문자열[idx + 4] == ':')
				{
					분위기_키워드구간_확인 = true;
				}

				if (문자열.Length - idx > 4)
				{
					if (문자열[idx] == '{' && 문자열[idx + 1] == '어' && 문자열[idx + 2] == '휘' && 문자열[idx + 3] == ':')
					{
						어휘_키워드구간_확인 = true;
					}

					if (문자열[idx] == '{' && 문자열[idx + 1] == '어' && 문자열[idx + 2] == '법' && 문자열[idx + 3] == ':')
					{
						어법_키워드구간_확인 = true;
					}
				}

				// Forms followed by a space are checked first, so that space is skipped too. After
				// idx += 3 the character that follows is copied in this same pass, and then the
				// loop moves one further.
				if (문자열.Length - idx > 3 && 분위기_키워드구간_확인 && 문자열[idx] == ':' && 문자열[idx + 1] == '}' && 문자열[idx + 2] == ' ')
				{
					분위기_키워드구간_확인 = false;
					idx += 3;
				}

				if (문자열.Length - idx > 3 && 어휘_키워드구간_확인 && 문자열[idx] == ':' && 문자열[idx + 1] == '}' && 문자열[idx + 2] == ' ')
				{
					어휘_키워드구간_확인 = false;
					idx += 3;
				}

				if (문자열.Length - idx > 3 && 어법_키워드구간_확인 && 문자열[idx] == ':' && 문자열[idx + 1] == '}' && 문자열[idx + 2] == ' ')
				{
					어법_키워드구간_확인 = false;
					idx += 3;
				}

				// Closing form without a space; the guard keeps idx + 2 inside the string after
				// the jump.
				if (문자열.Length - idx > 2 && 분위기_키워드구간_확인 && 문자열[idx] == ':' && 문자열[idx + 1] == '}')
				{
					분위기_키워드구간_확인 = false;
					idx += 2;
				}

				if (문자열.Length - idx > 2 && 어휘_키워드구간_확인 && 문자열[idx] == ':' && 문자열[idx + 1] == '}')
				{
					어휘_키워드구간_확인 = false;
					idx += 2;
				}

				if (문자열.Length - idx > 2 && 어법_키워드구간_확인 && 문자열[idx] == ':' && 문자열[idx + 1] == '}')
				{
					어법_키워드구간_확인 = false;
					idx += 2;
				}

				if (!어휘_키워드구간_확인 && !어법_키워드구간_확인 && !분위기_키워드구간_확인)
				{
					고쳐진문자열 += 문자열[idx];
				}
			}

			// Removes the fixed paired tags that have no content section.
			고쳐진문자열 = 고쳐진문자열.Replace("{지시}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{주제}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{/주제}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{제목}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{속담}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{빈칸}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{/빈칸}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{중요}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{요약}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{어법}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{어휘}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{분위기}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{일치}", string.Empty);
			고쳐진문자열 = 고쳐진문자열.Replace("{흐름}", string.Empty);

			return 고쳐진문자열;
		}

		/// <summary>
		/// 문자열의 왼쪽에서 길이만큼 선택합니다.<br></br>
		/// 예시 : "안녕".Left(10);<br></br>
		/// </summary>
		/// <param name="문자열"></param>
		/// <param name="길이"></param>
		/// <returns></returns>
		public static string Left(this string 문자열, int 길이)
		{
			// The length is clamped, so "안녕".Left(10) returns "안녕" instead of throwing.
			if (문자열.Length < 길이)
			{ 길이 = 문자열.Length; }

			return 문자열.Substring(0, 길이);
		}

		public static string 첫번째어절(this string 문자열)
		{
			// Returns the text before the first space, so "a b" gives "a", a leading space gives
			// "", and text without a space is returned whole.
			if (문자열.Contains(" "))
			{
				return 문자열.Substring(0, 문자열.IndexOf(" "));
			}

			return 문자열;
		}

		///<summary>
		///사전 단어기능전용 특수문자 있으면 단어가 인식이 낮아서 제거한다음 사전검색 시켜준다.
		/// </summary>
		/// <param name="문자열"></param>
		/// <returns></returns>
		public static string 불필요제거_사전용(this string 문자열)
		{
			// Unlike 불필요제거, this keeps periods and turns ’ into ASCII ', so "don’t." stays
			// "don't." while ‘ is removed.
			string 제거된문자열 = 문자열;

			제거된문자열 = 제거된문자열.Replace(",", string.Empty);
			제거된문자열 = 제거된문자열.Replace("?", string.Empty);
			제거된문자열 = 제거된문자열.Replace(",", string.Empty);
			제거된문자열 = 제거된문자열.Replace("\"", string.Empty);
			제거된문자열 = 제거된문자열.Replace("!", string.Empty);
			제거된문자열 = 제거된문자열.Replace("[", string.Empty);
			제거된문자열 = 제거된문자열.Replace("]", string.Empty);
			제거된문자열 = 제거된문자열.Replace("(", string.Empty);
			제거된문자열 = 제거된문자열.Replace(")", string.Empty);
			제거된문자열 = 제거된문자열.Replace("‘", string.Empty);
			제거된문자열 = 제거된문자열.Replace("“", string.Empty);
			제거된문자열 = 제거된문자열.Replace("”", string.Empty);
			제거된문자열 = 제거된문자열.Replace(">", string.Empty);
			제거된문자열 = 제거된문자열.Replace("<", string.Empty);
			제거된문자열 = 제거된문자열.Replace(";", string.Empty);
			제거된문자열 = 제거된문자열.Replace("*", string.Empty);
			제거된문자열 = 제거된문자열.Replace("/", string.Empty);
			제거된문자열 = 제거된문자열.Replace("%", string.Empty);
			제거된문자열 = 제거된문자열.Replace("$", string.Empty);
			제거된문자열 = 제거된문자열.Replace("~", string.Empty);
			제거된문자열 = 제거된문자열.Replace("|", string.Empty);
			제거된문자열 = 제거된문자열.Replace("^", string.Empty);
			// 문제표지제거 must run before the braces and colons are removed, or it could not find its
			// sections.
			제거된문자열 = 문제표지제거(제거된문자열);
			제거된문자열 = 제거된문자열.Replace("{", string.Empty);
			제거된문자열 = 제거된문자열.Replace("}", string.Empty);
			제거된문자열 = 제거된문자열.Replace("ⓢ", string.Empty);//주어
			제거된문자열 = 제거된문자열.Replace("ⓥ", string.Empty);//동사
			제거된문자열 = 제거된문자열.Replace("ⓞ", string.Empty);//목적어
			제거된문자열 = 제거된문자열.Replace("ⓒ", string.Empty);//보어
			제거된문자열 = 제거된문자열.Replace("ⓧ", string.Empty);
			제거된문자열 = 제거된문자열.Replace("㉨", string.Empty);
			제거된문자열 = 제거된문자열.Replace(":", string.Empty);

			제거된문자열 = 제거된문자열.Replace("’", "'");

			return 제거된문자열;
		}

		///<summary>
		///사전 단어기능 아닌 일반인것 특수문자 있으면 단어가 인식이 낮아서 제거한다.
		/// </summary>
		/// <param name="문자열"></param>
		/// <returns></returns>
		public static string 불필요제거(this string 문자열)
		{
			// Removes periods and both curly single quotes as well, so "don’t." becomes "dont".
			string 제거된문자열 = 문자열;

			제거된문자열 = 제거된문자열.Replace(",", string.Empty);
			제거된문자열 = 제거된문자열.Replace("?", string.Empty);
			제거된문자열 = 제거된문자열.Replace(".", string.Empty);
			제거된문자열 = 제거된문자열.Replace(",", string.Empty);
			제거된문자열 = 제거된문자열.Replace("\"", string.Empty);
			제거된문자열 = 제거된문자열.Replace("!", string.Empty);
			제거된문자열 = 제거된문자열.Replace("[", string.Empty);
			제거된문자열 = 제거된문자열.Replace("]", string.Empty);
			제거된문자열 = 제거된문자열.Replace("(", string.Empty);
			제거된문자열 = 제거된문자열.Replace(")", string.Empty);
			제거된문자열 = 제거된문자열.Replace("‘", string.Empty);
			제거된문자열 = 제거된문자열.Replace("’", string.Empty);
			제거된문자열 = 제거된문자열.Replace("“", string.Empty);
			제거된문자열 = 제거된문자열.Replace("”", string.Empty);
			제거된문자열 = 제거된문자열.Replace(">", string.Empty);
			제거된문자열 = 제거된문자열.Replace("<", string.Empty);
			제거된문자열 = 제거된문자열.Replace(";", string.Empty);
			제거된문자열 = 제거된문자열.Replace("*", string.Empty);
			제거된문자열 = 제거된문자열.Replace("/", string.Empty);
			제거된문자열 = 제거된문자열.Replace("%", string.Empty);
			제거된문자열 = 제거된문자열.Replace("$", string.Empty);
			제거된문자열 = 제거된문자열.Replace("~", string.Empty);
			제거된문자열 = 제거된문자열.Replace("|", string.Empty);
			제거된문자열 = 제거된문자열.Replace("^", string.Empty);
			제거된문자열 = 문제표지제거(제거된문자열);
			제거된문자열 = 제거된문자열.Replace("{", string.Empty);
			제거된문자열 = 제거된문자열.Replace("}", string.Empty);
			제거된문자열 = 제거된문자열.Replace("ⓢ", string.Empty);//주어
			제거된문자열 = 제거된문자열.Replace("ⓥ", string.Empty);//동사
			제거된문자열 = 제거된문자열.Replace("ⓞ", string.Empty);//목적어
			제거된문자열 = 제거된문자열.Replace("ⓒ", string.Empty);//보어
			제거된문자열 = 제거된문자열.Replace("ⓧ", string.Empty);
			제거된문자열 = 제거된문자열.Replace("㉨", string.Empty);
			제거된문자열 = 제거된문자열.Replace(":", string.Empty);

			return 제거된문자열;
		}

		///<summary>
		///TTS용: 숫자 문자열의 뒤에서 자리수 번째 자리가 0이 아닌지 확인
		/// </summary>
		/// <param name="숫자문자열"></param>
		/// <param name="자리수">뒤에서부터 센 자리 (0 = 일의 자리)</param>
		public static bool TTS용_자리에_숫자있는지확인(this string 숫자문자열, int 자리수)
		{
			// 자리수 counts from the right, with 0 being the ones digit. For "1205", place 1 reads
			// index 2, which is '0', so the result is false; place 2 reads '2', so it is true. Any
			// character that is not '0', digit or not, counts as present.
			if (숫자문자열.Length <= 자리수)
			{
				return false;
			}

			if (숫자문자열[숫자문자열.Length - 자리수 - 1] != '0')
			{
				return true;
			}

			return false;
		}
	}
}
