/*
 * Loads English–Korean word resources from text files under one root folder into in-memory
 * dictionaries and answers lookups over them: meanings, pronunciations, base and inflected forms,
 * usage counts, synonyms, and a series of fixed-word-list grammar checks. The constructor must run
 * before any lookup, since it builds every map except the Korean corpus, which is loaded lazily on
 * the first call to 한글코퍼스사전. Meaning lookups all go through the lowercased headword map, and the
 * part-of-speech helpers cut one meaning string at its markers. The fallback lookup chains an
 * exact match, the base-form map, the most-counted variant and then suffix-stripped variants, and
 * 영한사전업데이트 writes edits back to the dictionary file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace 검색_진화하는
{
    /// <summary>
    /// Every loaded map is a public field, so callers can read or replace them directly, and each
    /// instance rereads all files in its own constructor. The lookup methods hold no state of their
    /// own beyond these fields and the lazily loaded corpus.
    /// </summary>
    public class 검색
    {
        /// <summary>
        /// Used as a raw prefix: file names are appended to it by plain string concatenation, so it
        /// must already end with a directory separator. With the default empty string the files are
        /// opened relative to the current working directory.
        /// </summary>
        public String _문제DB루트폴더 = String.Empty;
        
        //영어단어,뜻
        public Dictionary<String, String> _영한사전해시;
        /// <summary>
        /// Keyed by the same lowercased headword as _영한사전해시. The constructor and 영한사전업데이트 add and
        /// remove entries in both maps in the same branches, so both maps hold the same set of
        /// keys.
        /// </summary>
        public Dictionary<String, String> _영한사전발음기호해시;

        /// <summary>
        /// Filled from 원형탐지기.txt: the key is the lowercased form from field 0 and the value is
        /// field 1 kept in the file's case. 원형사전 reads it before falling back to the meaning text.
        /// </summary>
        public Dictionary<String, String> _원형사전해시;

        /// <summary>
        /// Key is the lowercased ing form and the value is the base as written in the file. Ing형인지,
        /// Ing형을원형으로 and 명사구인지확인 look up without lowercasing their argument, so callers must pass
        /// lowercase words.
        /// </summary>
        public Dictionary<String, String> _Ing를_원형으로바꾸는사전해시;
        /// <summary>
        /// Reverse of the map above, built from the same lines: when one base appears on several
        /// lines, only the first line's ing form is kept here.
        /// </summary>
        public Dictionary<String, String> _원형을_Ing로바꾸는사전해시;

        /// <summary>
        /// Same layout as the ing map, read from 원형탐지기ed.txt; Ed형인지 and Ed형을원형으로 query it with
        /// exact case.
        /// </summary>
        public Dictionary<String, String> _Ed를_원형으로바꾸는사전해시;
        /// <summary>
        /// Reverse ed map; as with the ing maps, the first line for a base decides its ed form.
        /// </summary>
        public Dictionary<String, String> _원형을_Ed로바꾸는사전해시;

        /// <summary>
        /// Only the adverb-to-adjective direction exists; it is read from a comma-separated file
        /// whose first column is the adjective and whose second is the adverb.
        /// </summary>
        public Dictionary<String, String> _부사를_형용사로바꾸는사전해시;
        
        /// <summary>
        /// Stays null until 한글코퍼스사전 is first called; any other code that reads this field before
        /// then sees null.
        /// </summary>
        public Dictionary<String, bool> _한글코퍼스사전해시;

        /// <summary>
        /// Counts read from google.txt, keyed by the lowercased word. 구글횟수 returns 0 for missing
        /// words, and 많이쓰이는형태찾기 ranks variants by these values.
        /// </summary>
        public Dictionary<String, long> _구글횟수해시;
        /// <summary>
        /// The values keep the "|SYN|" marker at their start, because the constructor stores the
        /// line from the marker onwards.
        /// </summary>
        public Dictionary<String, String> _동의어반의어사전해시;

        /// <summary>
        /// Membership set: the bool value is always true, and only the presence of a key matters.
        /// </summary>
        public Dictionary<String, bool> _어휘빈칸예외단어들해쉬;

        /// <summary>
        /// Created empty in the constructor, and no file is read into it there.
        /// </summary>
        public Dictionary<String, int> _수능출현빈도수해쉬;
        
        /// <summary>
        /// Guards the one-time load of the Korean corpus. It is set only after the corpus set has
        /// been filled.
        /// </summary>
        public bool _한글코퍼스사전로딩;

        public System.Random _랜덤;

        /// <summary>
        /// Holds the raw lines of 잘못된보기들.txt as they are, with no lowercasing, trimming or
        /// duplicate removal.
        /// </summary>
        public List<String> _잘못된보기들;

        String _debug = String.Empty;

        /// <summary>
        /// Mirrors word01t.txt line for line, including lines too short to enter the maps. 영한사전업데이트
        /// edits this list and writes the whole list back to disk, so it is the copy that gets
        /// saved.
        /// </summary>
        public List<string> _영한사전전체;
        
        /// <summary>
        /// Builds every map from files under the root folder in a fixed order: the dictionary, base
        /// forms, ing forms, ed forms, adjective/adverb pairs, counts, synonyms, exception words
        /// and wrong options. Each file is optional, and a missing file leaves its map empty
        /// instead of failing, so lookups then return their empty-string, false or zero defaults.
        /// Within every map the first line for a key wins and later duplicates are skipped, because
        /// Dictionary.Add would throw on a repeated key.
        /// </summary>
        public 검색(String DB루트폴더)
        {
            // Example of the concatenation rule: a root of "C:\db" would make the dictionary path
            // "C:\dbword01t.txt", while "C:\db\" gives "C:\db\word01t.txt".
            _문제DB루트폴더 = DB루트폴더;

            _영한사전해시 = new Dictionary<string, string>();
            _영한사전발음기호해시 = new Dictionary<string, string>();
            _영한사전전체 = new List<string>();

            // Checking Exists first means a missing dictionary is skipped silently: the line list
            // stays empty and both headword maps stay empty.
            FileInfo fi0 = new FileInfo(_문제DB루트폴더 + "word01t.txt");

            if (fi0.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "word01t.txt", ref _영한사전전체);
            }

            // Lines are split on '|'. Field 0 is the headword and field 1 the pronunciation. The
            // meaning is field 2, or fields 2 and 3 rejoined with '|' when there are four or more
            // fields, and anything after field 3 is left out of the map. Lines with fewer than
            // three fields are skipped for the maps but remain in _영한사전전체, so they survive a
            // rewrite by 영한사전업데이트.
            foreach(String s0 in _영한사전전체)
            {
                String[] s1 = s0.Split('|');

                // Example: "Run|rʌn|v. 달리다|n. 달리기" splits into four fields and is stored under
                // "run" with the meaning "v. 달리다|n. 달리기". "Run|rʌn|v. 달리다" splits into three
                // fields and stores "v. 달리다".
                if (s1.Length > 3)
                {
                    // Only the first line for a headword fills both maps. A later line with the
                    // same headword, even in a different case, is ignored, because the key is
                    // compared after lowercasing.
                    if (!_영한사전해시.ContainsKey(s1[0].ToLower()))
                    {
                        _영한사전해시.Add(s1[0].ToLower(), s1[2] + "|" + s1[3]);

                        // The pronunciation is added in the same branch as the meaning so the two
                        // maps keep identical keys. The meaning map is always checked, so a
                        // duplicate is skipped in both maps at once.
                        _영한사전발음기호해시.Add(s1[0].ToLower(), s1[1]);
                    }
                }
                else
                {
                    // The three-field case: only field 2 is taken as the meaning. A line with
                    // fewer than three fields does not enter either map.
                    if (s1.Length > 2)
                    {
                        if (!_영한사전해시.ContainsKey(s1[0].ToLower()))
                        {
                            _영한사전해시.Add(s1[0].ToLower(), s1[2]);

                            _영한사전발음기호해시.Add(s1[0].ToLower(), s1[1]);
                        }
                    }
                }
            }

            // Each line of this file is "form|base". The lowercased form becomes the key and the
            // base is kept as written. Lines without a '|' are skipped, and fields after the
            // second are ignored.
            _원형사전해시 = new Dictionary<string, string>();
            List<String> tmps1 = new List<string>();

            FileInfo fi1 = new FileInfo(_문제DB루트폴더 + "원형탐지기.txt");

            if (fi1.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "원형탐지기.txt", ref tmps1);
            }

            foreach (String s0 in tmps1)
            {
                // Splitting on '|' means a base that itself contained '|' would be cut at it. Only
                // s1[0] and s1[1] are read.
                String[] s1 = s0.Split('|');

                if (s1.Length > 1)
                {
                    if (!_원형사전해시.ContainsKey(s1[0].ToLower()))
                    {
                        _원형사전해시.Add(s1[0].ToLower(), s1[1]);
                    }
                }
            }

            // One ing file feeds two maps: field 0 (the ing form) maps to field 1 (the base), and
            // field 1 maps back to field 0. Keys are lowercased and values keep the file's case.
            // When a base has several ing forms, only the first line's form is kept in the
            // base-to-ing direction, while each ing form still gets its own entry in the other
            // direction.
            _Ing를_원형으로바꾸는사전해시 = new Dictionary<string, string>();
            _원형을_Ing로바꾸는사전해시 = new Dictionary<string, string>();
            List<String> tmps2 = new List<string>();

            FileInfo fi2 = new FileInfo(_문제DB루트폴더 + "원형탐지기ing.txt");

            if (fi2.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "원형탐지기ing.txt", ref tmps2);
            }

            foreach (String s0 in tmps2)
            {
                String[] s1 = s0.Split('|');

                if (s1.Length > 1)
                {
                    if (!_Ing를_원형으로바꾸는사전해시.ContainsKey(s1[0].ToLower()))
                    {
                        _Ing를_원형으로바꾸는사전해시.Add(s1[0].ToLower(), s1[1]);
                    }

                    // Checked separately from the forward map, so a duplicate ing form does not
                    // stop a new base from being recorded, and a repeated base does not stop a new
                    // ing form.
                    if (!_원형을_Ing로바꾸는사전해시.ContainsKey(s1[1].ToLower()))
                    {
                        _원형을_Ing로바꾸는사전해시.Add(s1[1].ToLower(), s1[0]);
                    }
                }
            }

            // Same two-way layout as the ing maps, read from the ed file: field 0 is the ed form
            // and field 1 is the base.
            _Ed를_원형으로바꾸는사전해시 = new Dictionary<string, string>();
            _원형을_Ed로바꾸는사전해시 = new Dictionary<string, string>();
            List<String> tmps3 = new List<string>();

            FileInfo fi3 = new FileInfo(_문제DB루트폴더 + "원형탐지기ed.txt");

            if (fi3.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "원형탐지기ed.txt", ref tmps3);
            }

            foreach (String s0 in tmps3)
            {
                String[] s1 = s0.Split('|');

                if (s1.Length > 1)
                {
                    if (!_Ed를_원형으로바꾸는사전해시.ContainsKey(s1[0].ToLower()))
                    {
                        _Ed를_원형으로바꾸는사전해시.Add(s1[0].ToLower(), s1[1]);
                    }

                    if (!_원형을_Ed로바꾸는사전해시.ContainsKey(s1[1].ToLower()))
                    {
                        _원형을_Ed로바꾸는사전해시.Add(s1[1].ToLower(), s1[0]);
                    }
                }
            }
            
            // This file is comma-separated, unlike the others, and its columns run adjective
            // first. For example, "quick,quickly" stores the key "quickly" with the value "quick".
            _부사를_형용사로바꾸는사전해시 = new Dictionary<string, string>();
            List<String> tmps4 = new List<string>();

            FileInfo fi4 = new FileInfo(_문제DB루트폴더 + "형용사_부사_전체.txt");

            if (fi4.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "형용사_부사_전체.txt", ref tmps4);
            }

            foreach (String s0 in tmps4)
            {
                String[] s1 = s0.Split(',');

                if (s1.Length > 1)
                {
                    // The key is column 1 (the adverb), and the first line for an adverb wins.
                    // Extra columns after the second are ignored.
                    if (!_부사를_형용사로바꾸는사전해시.ContainsKey(s1[1].ToLower()))
                    {
                        _부사를_형용사로바꾸는사전해시.Add(s1[1].ToLower(), s1[0]);
                    }
                }
            }

            // Each line is "word|count", keyed by the lowercased word.
            _구글횟수해시 = new Dictionary<string, long>();
            List<String> tmps5 = new List<string>();

            FileInfo fi5 = new FileInfo(_문제DB루트폴더 + "google.txt");

            if (fi5.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "google.txt", ref tmps5);
            }

            foreach (String s0 in tmps5)
            {
                String[] s1 = s0.Split('|');

                if (s1.Length > 1)
                {
                    if (!_구글횟수해시.ContainsKey(s1[0].ToLower()))
                    {
                        // Convert.ToInt64 throws FormatException on a count that is not a whole
                        // number, and OverflowException beyond the long range. Nothing here
                        // catches either exception, so one bad count line stops the constructor
                        // before the remaining files are read.
                        _구글횟수해시.Add(s1[0].ToLower(), Convert.ToInt64(s1[1]));
                    }
                }
            }

            // Only lines containing "|SYN|" are used. The key is the lowercased text before the
            // first marker, and the value is the rest of the line starting at the marker itself.
            // For example, "Happy|SYN|glad" is stored as "happy" → "|SYN|glad".
            _동의어반의어사전해시 = new Dictionary<string, string>();
            List<String> tmps6 = new List<string>();

            FileInfo fi6 = new FileInfo(_문제DB루트폴더 + "동의어반의어.txt");

            if (fi6.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "동의어반의어.txt", ref tmps6);
            }

            foreach (String s0 in tmps6)
            {
                if (s0.Contains("|SYN|"))
                {
                    // IndexOf finds the first "|SYN|", so any later occurrences of the marker stay
                    // inside the stored value.
                    if (!_동의어반의어사전해시.ContainsKey(s0.Substring(0,s0.IndexOf("|SYN|")).ToLower()))
                    {
                        _동의어반의어사전해시.Add(s0.Substring(0,s0.IndexOf("|SYN|")).ToLower(), s0.Substring(s0.IndexOf("|SYN|")));
                    }
                }
            }

            // Each whole line becomes a key after lowercasing, with no splitting or trimming. A
            // blank line therefore adds an empty-string key, and any surrounding spaces remain
            // part of the word.
            _어휘빈칸예외단어들해쉬 = new Dictionary<string, bool>();
            List<String> tmps7 = new List<string>();

            FileInfo fi7 = new FileInfo(_문제DB루트폴더 + "어휘빈칸예외단어.txt");

            if (fi7.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "어휘빈칸예외단어.txt", ref tmps7);
            }

            foreach (String s0 in tmps7)
            {
                if (!_어휘빈칸예외단어들해쉬.ContainsKey(s0.ToLower()))
                {
                    _어휘빈칸예외단어들해쉬.Add(s0.ToLower(), true);
                }
            }

            // Created empty so that lookups against it find nothing instead of hitting a null
            // reference.
            _수능출현빈도수해쉬 = new Dictionary<string, int>();
            
            // 잘못된보기들에서오답3개만들기 draws distractors from this list. If the file is missing, the list
            // stays empty.
            _잘못된보기들 = new List<string>();

            FileInfo fi9 = new FileInfo(_문제DB루트폴더 + "잘못된보기들.txt");

            if (fi9.Exists)
            {
                변환.UTF8파일.문자열들로(_문제DB루트폴더 + "잘못된보기들.txt", ref _잘못된보기들);
            }
            
            // The Korean corpus is not read here. 한글코퍼스사전 loads it on its first call and then sets
            // this flag.
            _한글코퍼스사전로딩 = false;
        }

        /// <summary>
        /// Picks three wrong options from _잘못된보기들, skipping any entry that exactly
        /// (case-sensitively) equals one of the three answers. Each remaining entry gets a weight
        /// of 1000 minus the distance between its length and the answers' average length. The list
        /// is then sorted with 잘못된보기's own comparison, and the first three are returned through the
        /// ref parameters. The three answers must be non-null, because their Length is read.
        /// </summary>
        public void 잘못된보기들에서오답3개만들기(String 정답1, String 정답2, String 정답3, ref String 오답1, ref String 오답2, ref String 오답3)
        {
            List<잘못된보기> tmps = new List<잘못된보기>();

            foreach(String s0 in _잘못된보기들)
            {
                // The three nested checks keep an entry only if it differs from all three answers.
                // An answer repeated in the list is skipped every time it appears.
                if (s0 != 정답1)
                {
                    if (s0 != 정답2)
                    {
                        if (s0 != 정답3)
                        {
                            // The average is integer division of the summed lengths. For example,
                            // answer lengths 4, 5 and 9 give 18 / 3 = 6, so a 4-letter candidate
                            // weighs 1000 - 2 = 998 and a 10-letter one weighs 996. Lengths 3, 3
                            // and 4 give 10 / 3 = 3. Duplicated lines become separate candidates
                            // with equal weight.
                            tmps.Add(new 잘못된보기() { 잘못된보기스트링 = s0, 가중치 = 1000 - Math.Abs(s0.Length - (정답1.Length + 정답2.Length + 정답3.Length) / 3) });
                        }
                    }
                }
            }
            // Sort uses the comparison defined on 잘못된보기, so which weight comes first depends on
            // that type. This method only takes the first three positions of the result.
            tmps.Sort();

            // If fewer than three candidates remain after filtering, these indexers throw
            // ArgumentOutOfRangeException. The list must therefore hold at least three entries
            // that differ from the answers.
            오답1 = tmps[0].ToString();
            오답2 = tmps[1].ToString();
            오답3 = tmps[2].ToString();
        }

        /// <summary>
        /// Case-insensitive membership test: the argument is lowercased to match the keys, which
        /// were lowercased at load time.
        /// </summary>
        public bool 어휘빈칸예외단어(String 영어단어)
        {
            if (_어휘빈칸예외단어들해쉬.ContainsKey(영어단어.ToLower()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the raw stored meaning for a headword in any case, or an empty string when it is
        /// absent. The part-of-speech helpers below build on this, and for them an empty result
        /// means either no entry or no matching marker.
        /// </summary>
        public String 영한사전(String 영어단어)
        {
            if (_영한사전해시.ContainsKey(영어단어.ToLower()))
            {
                return _영한사전해시[영어단어.ToLower()];
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns the section after the "s." marker, cut as in 주어진품사의미추출. "s." is not one of that
        /// method's delimiters, so it never ends another marker's section.
        /// </summary>
        public String 문장의미추출(String 영단어)
        {
            String ret = 주어진품사의미추출(영단어, "s.");

            return ret;
        }

        /// <summary>
        /// After cutting the "n." section, removes every "pl.", "ⓒ" and "ⓤ" marker inside it.
        /// Spaces around a removed marker are left, so inner spacing can double even though the
        /// ends were trimmed.
        /// </summary>
        public String 명사의미추출(String 영단어)
        {
            String ret = 주어진품사의미추출(영단어, "n.");
            
            return ret.Replace("pl.", String.Empty).Replace("ⓒ",String.Empty).Replace("ⓤ",String.Empty);
        }

        /// <summary>
        /// 형식 selects a form-specific section first: 1 reads "form1." and 2 reads "form2.". Any
        /// other value, or a form section that is missing or empty after trimming, falls back to
        /// the "vi." section. For example, 형식 3 goes straight to "vi.", and 형식 1 on a word with no
        /// "form1." marker also ends up there.
        /// </summary>
        public String 자동사의미추출(String 영단어, int 형식)
        {
            String ret = String.Empty;
            if(형식 == 1)
            {
                ret = 주어진품사의미추출(영단어, "form1.");
            }
            else if (형식 == 2)
            {
                ret = 주어진품사의미추출(영단어, "form2.");
            }

            // The fallback also runs when the form marker exists but another delimiter follows it
            // at once, because the cut section then trims to an empty string.
            if (ret == String.Empty)
            {
                ret = 주어진품사의미추출(영단어, "vi.");
            }


            
            return ret;
        }

        /// <summary>
        /// Reads the "pred." section. An empty result covers both a missing entry and an entry
        /// without that marker.
        /// </summary>
        public String 서술적용법형용사의미(String 영단어)
        {
            return 주어진품사의미추출(영단어, "pred.");
        }

        /// <summary>
        /// Reads the "vt." section. Because the delimiters include "vi.", a transitive section
        /// followed by an intransitive one stops where "vi." begins.
        /// </summary>
        public String 타동사의미추출(String 영단어)
        {
            return 주어진품사의미추출(영단어, "vt.");
        }

        /// <summary>
        /// Reads the "conj." section. Callers get only the first conjunction section, because the
        /// marker search stops at its first occurrence.
        /// </summary>
        public String 접속어의미추출(String 영단어)
        {
            return 주어진품사의미추출(영단어, "conj.");
        }

        /// <summary>
        /// Reads the "ad." section. "ad." is matched as its own string and is also one of the
        /// delimiters that end other sections.
        /// </summary>
        public String 부사의미추출(String 영단어)
        {
            return 주어진품사의미추출(영단어, "ad.");
        }

        /// <summary>
        /// Reads the "int." section; the section ends at the next listed marker, '|' or apostrophe.
        /// </summary>
        public String 감탄사의미추출(String 영단어)
        {
            return 주어진품사의미추출(영단어, "int.");
        }

        /// <summary>
        /// Reads the section after the first "a." found anywhere in the meaning. The marker is
        /// matched as a plain substring, so its first occurrence in the text is taken as the start.
        /// </summary>
        public String 형용사의미추출(String 영단어)
        {
            return 주어진품사의미추출(영단어, "a.");
        }

        /// <summary>
        /// Finds the first occurrence of the marker in the meaning, takes everything after it, and
        /// cuts that remainder at the earliest of 14 delimiters: '|', the apostrophe, and the
        /// markers n., v., vi., vt., a., ad., int., conj., pron., pred., form1. and form2. The
        /// trimmed text before that point is the section. If no delimiter occurs, the whole trimmed
        /// remainder is returned, and if the marker is absent the result is empty.
        /// </summary>
        public String 주어진품사의미추출(String 영단어, String 주어진품사기호_점)
        {
            String 뜻 = 영한사전(영단어);

            if (뜻.Contains(주어진품사기호_점))
            {
                // Example: for the meaning "n. 사과 v. 깎다" and the marker "n.", the remainder is "
                // 사과 v. 깎다". "v." is at index 4, the lowest position found, so the result is "사과".
                String ret = 뜻.Substring(뜻.IndexOf(주어진품사기호_점) + 주어진품사기호_점.Length);

                List<int> 위치들 = new List<int>();

                // A section ends at a '|', so in a meaning rejoined from fields 2 and 3 at load
                // time, the text of field 3 never leaks into a field-2 section.
                int 구분자 = ret.IndexOf("|");

                if (구분자 == -1)
                {
                    // 1000 stands for "not found", so a missing delimiter sorts after any real
                    // position. If the earliest real delimiter lies past index 1000 while some
                    // delimiter is missing, the sentinel sorts first and the remainder is returned
                    // whole.
                    구분자 = 1000;
                }

                위치들.Add(구분자);

                // Any apostrophe in the remainder ends the section as well, just like a marker.
                int 숙어 = ret.IndexOf("'");

                if (숙어 == -1)
                {
                    숙어 = 1000;
                }

                위치들.Add(숙어);

                int 명사 = ret.IndexOf("n.");

                if (명사 == -1)
                {
                    명사 = 1000;
                }

                위치들.Add(명사);

                // Both "v." and the longer "vi."/"vt." are searched. All positions go into one
                // list, so whichever occurs first sets the cut.
                int 동사 = ret.IndexOf("v.");

                if (동사 == -1)
                {
                    동사 = 1000;
                }

                위치들.Add(동사);

                int 자동사 = ret.IndexOf("vi.");

                if (자동사 == -1)
                {
                    자동사 = 1000;
                }

                위치들.Add(자동사);

                int 타동사 = ret.IndexOf("vt.");

                if (타동사 == -1)
                {
                    타동사 = 1000;
                }

                위치들.Add(타동사);

                int 형용사 = ret.IndexOf("a.");

                if (형용사 == -1)
                {
                    형용사 = 1000;
                }

                위치들.Add(형용사);

                int 부사 = ret.IndexOf("ad.");

                if (부사 == -1)
                {
                    부사 = 1000;
                }

                위치들.Add(부사);

                int 감탄사 = ret.IndexOf("int.");

                if (감탄사 == -1)
                {
                    감탄사 = 1000;
                }

                위치들.Add(감탄사);

                int 접속어 = ret.IndexOf("conj.");

                if (접속어 == -1)
                {
                    접속어 = 1000;
                }

                위치들.Add(접속어);

                int 대명사 = ret.IndexOf("pron.");

                if (대명사 == -1)
                {
                    대명사 = 1000;
                }

                위치들.Add(대명사);

                int 형용사적용법 = ret.IndexOf("pred.");

                if (형용사적용법 == -1)
                {
                    형용사적용법 = 1000;
                }

                위치들.Add(형용사적용법);

                // The form markers are also delimiters, so a "vi." section that is followed by
                // "form1." stops there, which keeps the sections read by 자동사의미추출 apart.
                int 형식1 = ret.IndexOf("form1.");

                if (형식1 == -1)
                {
                    형식1 = 1000;
                }

                위치들.Add(형식1);

                int 형식2 = ret.IndexOf("form2.");

                if (형식2 == -1)
                {
                    형식2 = 1000;
                }

                위치들.Add(형식2);

                // After sorting, index 0 holds the smallest position, which is the earliest
                // delimiter or the sentinel.
                위치들.Sort();

                if (위치들[0] != 1000)
                {
                    // Substring(0, position) keeps the text up to but not including the delimiter.
                    // Trim removes the space between the marker and its text and the space before
                    // the next marker.
                    return ret.Substring(0, 위치들[0]).Trim();
                }

                return ret.Trim();
            }

            return String.Empty;
        }


        /// <summary>
        /// Strips punctuation through 변환.문자열.문장부호제거 before the lookup, except when the word
        /// contains "a.m." or "p.m.", so those two abbreviations are looked up with their periods
        /// intact. After that it is the same lowercased match as 영한사전.
        /// </summary>
        public String 영한사전_문장부호제거(String 영어단어)
        {
            if (!(영어단어.Contains("a.m.") || 영어단어.Contains("p.m.")))
            {
                영어단어 = 변환.문자열.문장부호제거(영어단어);
            }

            if (_영한사전해시.ContainsKey(영어단어.ToLower()))
            {
                return _영한사전해시[영어단어.ToLower()];
            }

            return String.Empty;
        }

        /// <summary>
        /// Sets or adds one headword, then saves the whole dictionary file. The full line list is
        /// scanned for the first line whose field 0 matches the headword case-insensitively, and
        /// that line is replaced by "headword|pronunciation|meaning" while both maps are refreshed.
        /// Without a match, the same line is appended and both maps gain the key. Either way the
        /// entire list is written back to word01t.txt, including lines the maps skipped.
        /// </summary>
        public void 영한사전업데이트(string 표제어, string 발음기호, string 의미)
        {
            bool 찾았다 = false;
            for (int i = 0; i < _영한사전전체.Count; i++)
            {
                // Each line is split again on every iteration, so the scan is linear in the file's
                // length. The loop stops at the first match, so later lines with the same headword
                // are left unchanged.
                string[] 사전의단어 = _영한사전전체[i].Split('|');

                if (사전의단어[0].ToLower() == 표제어.ToLower())
                {
                    // The rewritten line has three fields, but a meaning containing one '|' reads
                    // back from fields 2 and 3 on the next load. For example, the meaning "n. a|b"
                    // is saved as "x|p|n. a|b" and reloads as "n. a|b". A meaning with more '|'
                    // characters reloads with only its first two parts.
                    _영한사전전체[i] = string.Format("{0}|{1}|{2}", 표제어, 발음기호, 의미);
                    // Remove comes before Add because Dictionary.Add throws on an existing key.
                    // Remove does nothing when the key is absent, as for a line the constructor
                    // skipped for having fewer than three fields.
                    _영한사전해시.Remove(표제어.ToLower());
                    _영한사전발음기호해시.Remove(표제어.ToLower());
                    _영한사전해시.Add(표제어.ToLower(), 의미);
                    _영한사전발음기호해시.Add(표제어.ToLower(), 발음기호);
                    찾았다 = true;
                    break;
                }
            }

            if (!찾았다)
            {
                // The new line keeps the headword's own case while the map keys are lowercased,
                // which matches how the constructor treats loaded lines.
                _영한사전전체.Add(string.Format("{0}|{1}|{2}", 표제어, 발음기호, 의미));
                _영한사전해시.Add(표제어.ToLower(), 의미);
                _영한사전발음기호해시.Add(표제어.ToLower(), 발음기호);
            }

            // The whole list is saved on every call, so a batch of updates rewrites the file once
            // per entry.
            변환.문자열들.UTF8파일로(_영한사전전체, _문제DB루트폴더 + "word01t.txt");
        }

        /// <summary>
        /// Pronunciation lookup by lowercased headword. It returns an empty string when the word
        /// has no entry or the entry came from a line with fewer than three fields.
        /// </summary>
        public String 영한발음기호사전(String 영어단어)
        {
            if (_영한사전발음기호해시.ContainsKey(영어단어.ToLower()))
            {
                return _영한사전발음기호해시[영어단어.ToLower()];
            }

            return String.Empty;
        }

        /// <summary>
        /// Tries progressively looser ways to find a meaning and reports through 사전표제어 which
        /// headword matched. The word is first cleaned with 변환.ExClass.불필요제거_사전용, and a blank
        /// result returns an empty string with 사전표제어 untouched. The stages, in order, are: the
        /// cleaned word itself, its base from 원형사전, the most-counted variant from 많이쓰이는형태찾기, and
        /// the first variant from 변이형만들기 that is a headword. When every stage fails, a fixed
        /// non-empty message is returned, so callers must compare against it rather than test for
        /// emptiness.
        /// </summary>
        public String 영한사전_어떻게든_결과를_내는(String 영어단어, ref String 사전표제어)
        {
            영어단어 = 변환.ExClass.불필요제거_사전용(영어단어);

            // Trim is used only for this test. The cleaned word itself, untrimmed, is used for the
            // lookups below.
            if(영어단어.Trim() == String.Empty)
            {
                return String.Empty;
            }

            if (_영한사전해시.ContainsKey(영어단어.ToLower()))
            {
                // On a direct hit, 사전표제어 receives the cleaned word in its original case, not the
                // lowercased key.
                사전표제어 = 영어단어;
                return _영한사전해시[영어단어.ToLower()];
            }

            // 사전표제어 is overwritten at each stage even when that stage fails. After a complete miss
            // it holds whatever 많이쓰이는형태찾기 returned, which may be an empty string or a variant that
            // is not a headword.
            사전표제어 = 원형사전(영어단어);

            // An empty base means 원형사전 found nothing. The lowercased check then confirms that the
            // base is itself a headword before its meaning is returned.
            if (사전표제어 != String.Empty)
            {
                if (_영한사전해시.ContainsKey(사전표제어.ToLower()))
                {
                    return _영한사전해시[사전표제어.ToLower()];
                }
            }

            // Picks the variant with the highest count from google.txt, which may differ from the
            // first dictionary hit in the variant order used below. For example, "studies" yields
            // the variants studies, studie, studi and study, and whichever has the largest
            // positive count is tried here.
            사전표제어 = 많이쓰이는형태찾기(영어단어);

            if (사전표제어 != String.Empty)
            {
                if (_영한사전해시.ContainsKey(사전표제어.ToLower()))
                {
                    return _영한사전해시[사전표제어.ToLower()];
                }
            }

            // The variant list is built again from scratch here. Variants are tried in the order
            // 변이형만들기 produces them, and the first one present in the dictionary wins, even if a
            // later variant is also a headword.
            List<String> 변이형들 = new List<string>();
            변이형만들기(영어단어, ref 변이형들);

            foreach(String 변이형단어 in 변이형들)
            {
                if (_영한사전해시.ContainsKey(변이형단어.ToLower()))
                {
                    사전표제어 = 변이형단어;
                    
                    return _영한사전해시[변이형단어.ToLower()];
                }
            }

            // 명사인지확인 searches whatever this method returns for "n." and "ing형". If this message
            // were changed to contain either string, unknown words would count as nouns.
            return "사전에 없는 단어입니다.";
        }

        /// <summary>
        /// Looks the word up in the base-form map first. Otherwise it reads the word's own meaning
        /// and, when that contains the marker "'의 s형", returns the text between the first
        /// apostrophe in the meaning and the next space. It returns empty when neither case
        /// applies.
        /// </summary>
        public String 원형사전(String 변형단어)
        {
            if (_원형사전해시.ContainsKey(변형단어.ToLower()))
            {
                return _원형사전해시[변형단어.ToLower()];
            }

            String 뜻 = 영한사전(변형단어);

            if (뜻.Contains("'의 s형"))
            {
                // The cut starts after the first apostrophe anywhere in the meaning, not
                // necessarily the one in the marker. A space must follow it, because IndexOf
                // returning -1 would make Substring(0, -1) throw ArgumentOutOfRangeException.
                뜻 = 뜻.Substring(뜻.IndexOf("'") + 1);

                return 뜻.Substring(0, 뜻.IndexOf(" "));
            }

            return String.Empty;
        }

        /// <summary>
        /// Exact-case lookup against lowercased base keys, so "Run" is not found where "run" is.
        /// </summary>
        public bool Ing형이있는원형동사인지(String 단어)
        {
            if (_원형을_Ing로바꾸는사전해시.ContainsKey(단어))
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Returns the ing form exactly as written in the file, for a lowercase base. An empty
        /// string means the base had no line.
        /// </summary>
        public String 원형을Ing로(String 단어)
        {
            if (_원형을_Ing로바꾸는사전해시.ContainsKey(단어))
            {
                return _원형을_Ing로바꾸는사전해시[단어];
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns the first ed form recorded for the base. The argument is not lowercased, so the
        /// caller supplies lowercase.
        /// </summary>
        public String 원형을Ed형으로(String 단어)
        {
            if (_원형을_Ed로바꾸는사전해시.ContainsKey(단어))
            {
                return _원형을_Ed로바꾸는사전해시[단어];
            }

            return String.Empty;
        }

        /// <summary>
        /// True when the exact string is a listed ing form. Both 명사구인지확인 and other callers rely on
        /// passing lowercase words.
        /// </summary>
        public bool Ing형인지(String 단어)
        {
            if (_Ing를_원형으로바꾸는사전해시.ContainsKey(단어))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives the base recorded for an ing form, or empty when the form is not listed.
        /// </summary>
        public String Ing형을원형으로(String 단어)
        {
            if (_Ing를_원형으로바꾸는사전해시.ContainsKey(단어))
            {
                return _Ing를_원형으로바꾸는사전해시[단어];
            }

            return String.Empty;
        }

        /// <summary>
        /// True when the exact string is a listed ed form. A capitalised word at a sentence start
        /// returns false.
        /// </summary>
        public bool Ed형인지(String 단어)
        {
            if (_Ed를_원형으로바꾸는사전해시.ContainsKey(단어))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives the base for an ed form. For a form listed on several lines, the first line's base
        /// is kept.
        /// </summary>
        public String Ed형을원형으로(String 단어)
        {
            if (_Ed를_원형으로바꾸는사전해시.ContainsKey(단어))
            {
                return _Ed를_원형으로바꾸는사전해시[단어];
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns the adjective for an adverb in the adjective/adverb file. The argument must be
        /// lowercase, since the keys were lowercased.
        /// </summary>
        public String 부사를형용사로(String 단어)
        {
            if (_부사를_형용사로바꾸는사전해시.ContainsKey(단어))
            {
                return _부사를_형용사로바꾸는사전해시[단어];
            }

            return String.Empty;
        }

        /// <summary>
        /// Loads corpusKOR.txt on the first call and keeps it for the life of the object. Unlike
        /// the other files, it is read with Encoding.Default rather than the UTF-8 helper and is
        /// not checked for existence. It is split only on "\r\n", so a file with bare "\n" line
        /// ends becomes a single entry. Lookups are exact and case-sensitive.
        /// </summary>
        public bool 한글코퍼스사전(String 한글단어)
        {
            if (!_한글코퍼스사전로딩)
            {
                _한글코퍼스사전해시 = new Dictionary<String, bool>();

                // If the file is missing, File.ReadAllText throws FileNotFoundException before the
                // flag is set, so the next call tries to load the file again.
                String tmp = File.ReadAllText(_문제DB루트폴더 + "corpusKOR.txt", Encoding.Default);
                // StringSplitOptions.None keeps empty entries, so a trailing line break adds an
                // empty-string key to the set.
                String[] tmps = tmp.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                
                foreach (String s0 in tmps)
                {
                    if (!_한글코퍼스사전해시.ContainsKey(s0))
                    {
                        _한글코퍼스사전해시.Add(s0, true);
                    }
                }

                // Set only after the loop finishes, so if reading or splitting throws, the next
                // call rebuilds the set from the start.
                _한글코퍼스사전로딩 = true;
            }

            if (_한글코퍼스사전해시.ContainsKey(한글단어))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the stored text starting at "|SYN|", or empty when the word had no marker line.
        /// The lookup is case-insensitive.
        /// </summary>
        public String 동의어반의어(String 영어단어)
        {
            if (_동의어반의어사전해시.ContainsKey(영어단어.ToLower()))
            {
                return _동의어반의어사전해시[영어단어.ToLower()];
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns 0 for words absent from google.txt, which 많이쓰이는형태찾기 treats the same as a
        /// recorded count of zero.
        /// </summary>
        public long 구글횟수(String 영어단어)
        {
            if (_구글횟수해시.ContainsKey(영어단어.ToLower()))
            {
                return _구글횟수해시[영어단어.ToLower()];
            }

            return 0;
        }

        /// <summary>
        /// Returns the variant of the word with the highest count above zero. Only a strictly
        /// larger count replaces the current best, so ties keep the earlier variant, and when every
        /// variant counts 0 the result is empty. Example: if "running" counts 120, "runn" 0, "run"
        /// 5000 and "runne" 0, the result is "run".
        /// </summary>
        public String 많이쓰이는형태찾기(String 영어단어)
        {
            long 구글횟수 = 0;
            String 구글찾은단어 = String.Empty;

            List<String> 어절들 = new List<string>();
            // The word itself is the first entry, so an inflected form that outranks its stems is
            // returned unchanged.
            변이형만들기(영어단어, ref 어절들);

            foreach (String s0 in 어절들)
            {
                // Each call lowercases and looks up the word again. A new maximum reads the count
                // twice, once to compare and once to store.
                if (this.구글횟수(s0) > 구글횟수)
                {
                    구글횟수 = this.구글횟수(s0);
                    구글찾은단어 = s0;
                }
            }

            return 구글찾은단어;
        }
        /// <summary>
        /// Passes the meaning, not an English definition, to 변환.문자열.적정길이에서줄바꿈한문자열로 with a fixed
        /// width of 12. An unknown word passes an empty string to the helper.
        /// </summary>
        public String 적정길이에서_줄바꿈한_영영사전(String 영어단어)
        {
            return 변환.문자열.적정길이에서줄바꿈한문자열로(영한사전(영어단어),12);
        }

        /// <summary>
        /// Same as the overload above, but the wrap width comes from the caller.
        /// </summary>
        public String 적정길이에서_줄바꿈한_영영사전(String 영어단어, int 길이)
        {
            return 변환.문자열.적정길이에서줄바꿈한문자열로(영한사전(영어단어), 길이);
        }

        /// <summary>
        /// Appends the word itself and then candidate stems to 어절들. It never clears the list, so a
        /// caller reusing one list also keeps earlier entries, and duplicates are not removed. Each
        /// suffix in the list below that ends the word and is shorter than it adds stems by one of
        /// three rules.
        /// </summary>
        public void 변이형만들기(String 영어단어, ref List<String> 어절들)
        {
            어절들.Add(영어단어);

            // An exact, case-sensitive match on any of these nine words ends the method with only
            // the word itself added. "Usual" with a capital still goes through the suffix rules.
            if (영어단어 == "usual")
            {
                return;
            }

            if (영어단어 == "willing")
            {
                return;
            }

            if (영어단어 == "shy")
            {
                return;
            }

            if (영어단어 == "rein")
            {
                return;
            }

            if (영어단어 == "inner")
            {
                return;
            }

            if (영어단어 == "sheer")
            {
                return;
            }

            if (영어단어 == "feudal")
            {
                return;
            }

            if (영어단어 == "rumor")
            {
                return;
            }

            if (영어단어 == "stare")
            {
                return;
            }

            String tmp = String.Empty;

            // Suffixes are tried in this order, and several can match one word. For example,
            // "studies" matches "s", "es" and "ies", producing studie, studi and study.
            List<String> 변이형식들 = new List<string>();
            변이형식들.Add("d");
            변이형식들.Add("ed");
            변이형식들.Add("ied");
            변이형식들.Add("ized");
            변이형식들.Add("s");
            변이형식들.Add("es");
            변이형식들.Add("ies");
            변이형식들.Add("iest");
            변이형식들.Add("ing");
            변이형식들.Add("ings");
            변이형식들.Add("in");
            변이형식들.Add("ful");
            변이형식들.Add("less");
            변이형식들.Add("y");
            변이형식들.Add("ly");
            변이형식들.Add("est");
            변이형식들.Add("er");
            변이형식들.Add("ier");
            변이형식들.Add("ers");
            변이형식들.Add("or");
            변이형식들.Add("ors");
            변이형식들.Add("able");
            변이형식들.Add("ion");
            변이형식들.Add("ation");
            변이형식들.Add("ization");
            변이형식들.Add("ment");
            변이형식들.Add("ness");
            변이형식들.Add("ian");
            변이형식들.Add("ity");
            변이형식들.Add("ism");
            변이형식들.Add("al");
            변이형식들.Add("ial");
            변이형식들.Add("ual");
            변이형식들.Add("istic");
            변이형식들.Add("'ll");
            변이형식들.Add("'s");

            foreach(String s0 in 변이형식들)
            {
                // A suffix equal to the whole word is skipped. For example, "less" gets no empty
                // stem from the "less" suffix, though "s" and "es" still apply to it.
                if (영어단어.Length > s0.Length)
                {
                    if (영어단어.Substring(영어단어.Length - s0.Length, s0.Length) == s0)
                    {
                        // Rule 1: "ies", "ied" and "iest" are replaced by "y". For example,
                        // "happiest" → "happy" and "studied" → "study". The doubled-letter and 'e'
                        // steps are not applied here.
                        if (s0 == "ies" || s0 == "ied" || s0 == "iest")
                        {
                            tmp = 영어단어.Substring(0, 영어단어.Length - s0.Length);
                            tmp += "y";
                            어절들.Add(tmp);
                        }
                        else if (s0 == "es")
                        {
                            // Rule 2: "es" is removed unless the stem then ends in 'd'. For
                            // example, "boxes" → "box", while "trades" adds nothing here and gets
                            // "trade" from the "s" suffix instead.
                            tmp = 영어단어.Substring(0, 영어단어.Length - s0.Length);

                            if (tmp.Substring(tmp.Length - 1, 1) == "d")
                            {
                                //변형안함.
                            }
                            else
                            {
                                어절들.Add(tmp);
                            }
                        }
                        else
                        {
                            // Rule 3, for every other suffix, adds three things: the bare stem,
                            // the stem with one letter of a doubled final pair removed, and the
                            // stem plus 'e' unless it already ends in 'e'. For example, "running"
                            // with "ing" adds "runn", "run" and "runne", and "making" adds "mak"
                            // and "make".
                            tmp = 영어단어.Substring(0, 영어단어.Length - s0.Length);
                            어절들.Add(tmp);

                            // Only stems of three or more letters are checked for a doubled
                            // ending. For example, "stopped" with "ed" gives "stopp" and then
                            // "stop".
                            if (tmp.Length > 2)
                            {
                                if (tmp.Substring(tmp.Length - 2, 1) == tmp.Substring(tmp.Length - 1, 1))
                                {
                                    어절들.Add(tmp.Substring(0, tmp.Length - 1));
                                }
                            }

                            // Stems already ending in 'e' do not get a second one. For "hoped",
                            // the "d" suffix yields "hope" directly, and "ed" yields "hop" and
                            // then "hope" again, so the list holds "hope" twice.
                            if (tmp.Substring(tmp.Length - 1, 1) != "e")
                            {
                                어절들.Add(tmp + "e");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lowercases the word and compares it with a fixed list of comparative forms, including
        /// "more" and irregular ones such as "better" and "worse". Only listed spellings count and
        /// there is no suffix rule, so an unlisted comparative such as "hotter" returns false.
        /// Covering a new word means adding another branch.
        /// </summary>
        public bool 비교급확인(String 단어)
        {
            단어 = 단어.ToLower();

            if (단어 == "more")
            {
                return true;
            }
            else if (단어 == "easier")
            {
                return true;
            }
            else if (단어 == "harder")
            {
                return true;
            }
            else if (단어 == "higher")
            {
                return true;
            }
            else if (단어 == "deeper")
            {
                return true;
            }
            else if (단어 == "lower")
            {
                return true;
            }
            else if (단어 == "faster")
            {
                return true;
            }
            else if (단어 == "sooner")
            {
                return true;
            }
            else if (단어 == "longer")
            {
                return true;
            }
            else if (단어 == "smarter")
            {
                return true;
            }
            else if (단어 == "nicer")
            {
                return true;
            }
            else if (단어 == "worse")
            {
                return true;
            }
            else if (단어 == "better")
            {
                return true;
            }
            else if (단어 == "angrier")
            {
                return true;
            }
            else if (단어 == "balder")
            {
                return true;
            }
            else if (단어 == "balmier")
            {
                return true;
            }
            else if (단어 == "baser")
            {
                return true;
            }
            else if (단어 == "bawdier")
            {
                return true;
            }
            else if (단어 == "bigger")
            {
                // Doubled-consonant comparatives such as this one are listed literally; nothing in
                // the method derives them from a base adjective.
                return true;
            }
            else if (단어 == "blacker")
            {
                return true;
            }
            else if (단어 == "blander")
            {
                return true;
            }
            else if (단어 == "bleaker")
            {
                return true;
            }
            else if (단어 == "blonder")
            {
                return true;
            }
            else if (단어 == "bloodier")
            {
                return true;
            }
            else if (단어 == "bluer")
            {
                return true;
            }
            else if (단어 == "blunter")
            {
                return true;
            }
            else if (단어 == "bolder")
            {
                return true;
            }
            else if (단어 == "bonier")
            {
                return true;
            }
            else if (단어 == "brainier")
            {
                return true;
            }
            else if (단어 == "brassier")
            {
                return true;
            }
            else if (단어 == "braver")
            {
                return true;
            }
            else if (단어 == "briefer")
            {
                return true;
            }
            else if (단어 == "brighter")
            {
                return true;
            }
            else if (단어 == "brisker")
            {
                return true;
            }
            else if (단어 == "broader")
            {
                return true;
            }
            else if (단어 == "broodier")
            {
                return true;
            }
            else if (단어 == "browner")
            {
                return true;
            }
            else if (단어 == "bulkier")
            {
                return true;
            }
            else if (단어 == "burlier")
            {
                return true;
            }
            else if (단어 == "busier")
            {
                return true;
            }
            else if (단어 == "calmer")
            {
                return true;
            }
            else if (단어 == "cannier")
            {
                return true;
            }
            else if (단어 == "cheaper")
            {
                return true;
            }
            else if (단어 == "chillier")
            {
                return true;
            }
            else if (단어 == "choppier")
            {
                return true;
            }
            else if (단어 == "chubbier")
            {
                return true;
            }
            else if (단어 == "clammier")
            {
                return true;
            }
            else if (단어 == "cleaner")
            {
                return true;
            }
            else if (단어 == "cleanlier")
            {
                return true;
            }
            else if (단어 == "clearer")
            {
                return true;
            }
            else if (단어 == "cleverer")
            {
                return true;
            }
            else if (단어 == "closer")
            {
                return true;
            }
            else if (단어 == "cloudier")
            {
                return true;
            }
            else if (단어 == "clumsier")
            {
                return true;
            }
            else if (단어 == "coarser")
            {
                return true;
            }
            else if (단어 == "cockier")
            {
                return true;
            }
            else if (단어 == "colder")
            {
                return true;
            }
            else if (단어 == "commoner")
            {
                return true;
            }
            else if (단어 == "cooler")
            {
                return true;
            }
            else if (단어 == "cornier")
            {
                return true;
            }
            else if (단어 == "courtlier")
            {
                return true;
            }
            else if (단어 == "coyer")
            {
                return true;
            }
            else if (단어 == "crazier")
            {
                return true;
            }
            else if (단어 == "cruder")
            {
                return true;
            }
            else if (단어 == "crueller")
            {
                return true;
            }
            else if (단어 == "curlier")
            {
                return true;
            }
            else if (단어 == "cuter")
            {
                return true;
            }
            else if (단어 == "daintier")
            {
                return true;
            }
            else if (단어 == "damper")
            {
                return true;
            }
            else if (단어 == "darker")
            {
                return true;
            }
            else if (단어 == "deadlier")
            {
                return true;
            }
            else if (단어 == "deafer")
            {
                return true;
            }
            else if (단어 == "dearer")
            {
                return true;
            }
            else if (단어 == "denser")
            {
                return true;
            }
            else if (단어 == "dingier")
            {
                return true;
            }
            else if (단어 == "dirtier")
            {
                return true;
            }
            else if (단어 == "dreamier")
            {
                return true;
            }
            else if (단어 == "drearier")
            {
                return true;
            }
            else if (단어 == "dressier")
            {
                return true;
            }
            else if (단어 == "drier")
            {
                return true;
            }
            else if (단어 == "drunker")
            {
                return true;
            }
            else if (단어 == "duller")
            {
                return true;
            }
            else if (단어 == "dumber")
            {
                return true;
            }
            else if (단어 == "duskier")
            {
                return true;
            }
            else if (단어 == "earthier")
            {
                return true;
            }
            else if (단어 == "edgier")
            {
                return true;
            }
            else if (단어 == "eerier")
            {
                return true;
            }
            else if (단어 == "emptier")
            {
                return true;
            }
            else if (단어 == "fainter")
            {
                return true;
            }
            else if (단어 == "fairer")
            {
                return true;
            }
            else if (단어 == "fatter")
            {
                return true;
            }
            else if (단어 == "fattier")
            {
                return true;
            }
            else if (단어 == "faultier")
            {
                return true;
            }
            else if (단어 == "feebler")
            {
                return true;
            }
            else if (단어 == "filthier")
            {
                return true;
            }
            else if (단어 == "finer")
            {
                return true;
            }
            else if (단어 == "firmer")
            {
                return true;
            }
            else if (단어 == "flakier")
            {
                return true;
            }
            else if (단어 == "flashier")
            {
                return true;
            }
            else if (단어 == "fleshier")
            {
                return true;
            }
            else if (단어 == "flimsier")
            {
                return true;
            }
            else if (단어 == "foamier")
            {
                return true;
            }
            else if (단어 == "foggier")
            {
                return true;
            }
            else if (단어 == "fonder")
            {
                return true;
            }
            else if (단어 == "fouler")
            {
                return true;
            }
            else if (단어 == "frailer")
            {
                return true;
            }
            else if (단어 == "franker")
            {
                return true;
            }
            else if (단어 == "freer")
            {
                return true;
            }
            else if (단어 == "fresher")
            {
                return true;
            }
            else if (단어 == "friendlier")
            {
                return true;
            }
            else if (단어 == "frothier")
            {
                return true;
            }
            else if (단어 == "fuller")
            {
                return true;
            }
            else if (단어 == "funnier")
            {
                return true;
            }
            else if (단어 == "furrier")
            {
                return true;
            }
            else if (단어 == "fussier")
            {
                return true;
            }
            else if (단어 == "fuzzier")
            {
                return true;
            }
            else if (단어 == "gaudier")
            {
                return true;
            }
            else if (단어 == "gayer")
            {
                return true;
            }
            else if (단어 == "gentler")
            {
                return true;
            }
            else if (단어 == "giddier")
            {
                return true;
            }
            else if (단어 == "glassier")
            {
                return true;
            }
            else if (단어 == "gloomier")
            {
                return true;
            }
            else if (단어 == "goofier")
            {
                return true;
            }
            else if (단어 == "grander")
            {
                return true;
            }
            else if (단어 == "grassier")
            {
                return true;
            }
            else if (단어 == "grayer")
            {
                return true;
            }
            else if (단어 == "greasier")
            {
                return true;
            }
            else if (단어 == "greater")
            {
                return true;
            }
            else if (단어 == "greedier")
            {
                return true;
            }
            else if (단어 == "greener")
            {
                return true;
            }
            else if (단어 == "greyer")
            {
                return true;
            }
            else if (단어 == "grubbier")
            {
                return true;
            }
            else if (단어 == "gruffer")
            {
                return true;
            }
            else if (단어 == "grumpier")
            {
                return true;
            }
            else if (단어 == "gummier")
            {
                return true;
            }
            else if (단어 == "gustier")
            {
                return true;
            }
            else if (단어 == "hairier")
            {
                return true;
            }
            else if (단어 == "happier")
            {
                return true;
            }
            else if (단어 == "hardier")
            {
                return true;
            }
            else if (단어 == "harsher")
            {
                return true;
            }
            else if (단어 == "hastier")
            {
                return true;
            }
            else if (단어 == "haughtier")
            {
                return true;
            }
            else if (단어 == "hazier")
            {
                return true;
            }
            else if (단어 == "headier")
            {
                return true;
            }
            else if (단어 == "healthier")
            {
                return true;
            }
            else if (단어 == "heavier")
            {
                return true;
            }
            else if (단어 == "hoarser")
            {
                return true;
            }
            else if (단어 == "holier")
            {
                return true;
            }
            else if (단어 == "homelier")
            {
                return true;
            }
            else if (단어 == "humbler")
            {
                return true;
            }
            else if (단어 == "hungrier")
            {
                return true;
            }
            else if (단어 == "huskier")
            {
                return true;
            }
            else if (단어 == "jauntier")
            {
                return true;
            }
            else if (단어 == "jerkier")
            {
                return true;
            }
            else if (단어 == "juicier")
            {
                return true;
            }
            else if (단어 == "jumpier")
            {
                return true;
            }
            else if (단어 == "keener")
            {
                return true;
            }
            else if (단어 == "kinder")
            {
                return true;
            }
            else if (단어 == "kindlier")
            {
                return true;
            }
            else if (단어 == "knottier")
            {
                return true;
            }
            else if (단어 == "lacier")
            {
                return true;
            }
            else if (단어 == "lamer")
            {
                return true;
            }
            else if (단어 == "lankier")
            {
                return true;
            }
            else if (단어 == "larger")
            {
                return true;
            }
            else if (단어 == "lazier")
            {
                return true;
            }
            else if (단어 == "leakier")
            {
                return true;
            }
            else if (단어 == "lengthier")
            {
                return true;
            }
            else if (단어 == "lewder")
            {
                return true;
            }
            else if (단어 == "lighter")
            {
                return true;
            }
            else if (단어 == "likelier")
            {
                return true;
            }
            else if (단어 == "littler")
            {
                return true;
            }
            else if (단어 == "livelier")
            {
                return true;
            }
            else if (단어 == "loftier")
            {
                return true;
            }
            else if (단어 == "lonelier")
            {
                return true;
            }
            else if (단어 == "looser")
            {
                return true;
            }
            else if (단어 == "lordlier")
            {
                return true;
            }
            else if (단어 == "louder")
            {
                return true;
            }
            else if (단어 == "lousier")
            {
                return true;
            }
            else if (단어 == "lovelier")
            {
                return true;
            }
            else if (단어 == "lowlier")
            {
                return true;
            }
            else if (단어 == "luckier")
            {
                return true;
            }
            else if (단어 == "lumpier")
            {
                return true;
            }
            else if (단어 == "lusher")
            {
                return true;
            }
            else if (단어 == "lustier")
            {
                return true;
            }
            else if (단어 == "manlier")
            {
                return true;
            }
            else if (단어 == "meaner")
            {
                return true;
            }
            else if (단어 == "meeker")
            {
                return true;
            }
            else if (단어 == "merrier")
            {
                return true;
            }
            else if (단어 == "messier")
            {
                return true;
            }
            else if (단어 == "mightier")
            {
                return true;
            }
            else if (단어 == "milder")
            {
                return true;
            }
            else if (단어 == "milkier")
            {
                return true;
            }
            else if (단어 == "minuter")
            {
                return true;
            }
            else if (단어 == "mistier")
            {
                return true;
            }
            else if (단어 == "moodier")
            {
                return true;
            }
            else if (단어 == "muddier")
            {
                return true;
            }
            else if (단어 == "murkier")
            {
                return true;
            }
            else if (단어 == "narrower")
            {
                return true;
            }
            else if (단어 == "nastier")
            {
                return true;
            }
            else if (단어 == "nearer")
            {
                return true;
            }
            else if (단어 == "neater")
            {
                return true;
            }
            else if (단어 == "needier")
            {
                return true;
            }
            else if (단어 == "newer")
            {
                return true;
            }
            else if (단어 == "noisier")
            {
                return true;
            }
            else if (단어 == "odder")
            {
                return true;
            }
            else if (단어 == "oilier")
            {
                return true;
            }
            else if (단어 == "older")
            {
                return true;
            }
            else if (단어 == "pastier")
            {
                return true;
            }
            else if (단어 == "paunchier")
            {
                return true;
            }
            else if (단어 == "perkier")
            {
                return true;
            }
            else if (단어 == "pinker")
            {
                return true;
            }
            else if (단어 == "plainer")
            {
                return true;
            }
            else if (단어 == "plusher")
            {
                return true;
            }
            else if (단어 == "politer")
            {
                return true;
            }
            else if (단어 == "poorer")
            {
                return true;
            }
            else if (단어 == "prettier")
            {
                return true;
            }
            else if (단어 == "pricklier")
            {
                return true;
            }
            else if (단어 == "prouder")
            {
                return true;
            }
            else if (단어 == "puffier")
            {
                return true;
            }
            else if (단어 == "punier")
            {
                return true;
            }
            else if (단어 == "quicker")
            {
                return true;
            }
            else if (단어 == "quieter")
            {
                return true;
            }
            else if (단어 == "racier")
            {
                return true;
            }
            else if (단어 == "rainier")
            {
                return true;
            }
            else if (단어 == "rarer")
            {
                return true;
            }
            else if (단어 == "readier")
            {
                return true;
            }
            else if (단어 == "reedier")
            {
                return true;
            }
            else if (단어 == "remoter")
            {
                return true;
            }
            else if (단어 == "richer")
            {
                return true;
            }
            else if (단어 == "riper")
            {
                return true;
            }
            else if (단어 == "riskier")
            {
                return true;
            }
            else if (단어 == "rosier")
            {
                return true;
            }
            else if (단어 == "rougher")
            {
                return true;
            }
            else if (단어 == "rounder")
            {
                return true;
            }
            else if (단어 == "rowdier")
            {
                return true;
            }
            else if (단어 == "ruddier")
            {
                return true;
            }
            else if (단어 == "safer")
            {
                return true;
            }
            else if (단어 == "saltier")
            {
                return true;
            }
            else if (단어 == "sandier")
            {
                return true;
            }
            else if (단어 == "saner")
            {
                return true;
            }
            else if (단어 == "scantier")
            {
                return true;
            }
            else if (단어 == "scarcer")
            {
                return true;
            }
            else if (단어 == "scarier")
            {
                return true;
            }
            else if (단어 == "scrawnier")
            {
                return true;
            }
            else if (단어 == "severer")
            {
                return true;
            }
            else if (단어 == "sexier")
            {
                return true;
            }
            else if (단어 == "shadowier")
            {
                return true;
            }
            else if (단어 == "shaggier")
            {
                return true;
            }
            else if (단어 == "shakier")
            {
                return true;
            }
            else if (단어 == "shapelier")
            {
                return true;
            }
            else if (단어 == "sharper")
            {
                return true;
            }
            else if (단어 == "sheerer")
            {
                return true;
            }
            else if (단어 == "shinier")
            {
                return true;
            }
            else if (단어 == "shorter")
            {
                return true;
            }
            else if (단어 == "sicklier")
            {
                return true;
            }
            else if (단어 == "sillier")
            {
                return true;
            }
            else if (단어 == "silverier")
            {
                return true;
            }
            else if (단어 == "simpler")
            {
                return true;
            }
            else if (단어 == "skinnier")
            {
                return true;
            }
            else if (단어 == "slacker")
            {
                return true;
            }
            else if (단어 == "sleeker")
            {
                return true;
            }
            else if (단어 == "sleepier")
            {
                return true;
            }
            else if (단어 == "slicker")
            {
                return true;
            }
            else if (단어 == "slighter")
            {
                return true;
            }
            else if (단어 == "slimmer")
            {
                return true;
            }
            else if (단어 == "slipperier")
            {
                return true;
            }
            else if (단어 == "sloppier")
            {
                return true;
            }
            else if (단어 == "slovenlier")
            {
                return true;
            }
            else if (단어 == "slower")
            {
                return true;
            }
            else if (단어 == "slyer")
            {
                return true;
            }
            else if (단어 == "smaller")
            {
                return true;
            }
            else if (단어 == "smellier")
            {
                return true;
            }
            else if (단어 == "smokier")
            {
                return true;
            }
            else if (단어 == "smoother")
            {
                return true;
            }
            else if (단어 == "sneakier")
            {
                return true;
            }
            else if (단어 == "snowier")
            {
                return true;
            }
            else if (단어 == "soapier")
            {
                return true;
            }
            else if (단어 == "softer")
            {
                return true;
            }
            else if (단어 == "soggier")
            {
                return true;
            }
            else if (단어 == "sorrier")
            {
                return true;
            }
            else if (단어 == "speedier")
            {
                return true;
            }
            else if (단어 == "spicier")
            {
                return true;
            }
            else if (단어 == "spongier")
            {
                return true;
            }
            else if (단어 == "spookier")
            {
                return true;
            }
            else if (단어 == "staler")
            {
                return true;
            }
            else if (단어 == "starchier")
            {
                return true;
            }
            else if (단어 == "statelier")
            {
                return true;
            }
            else if (단어 == "steadier")
            {
                return true;
            }
            else if (단어 == "stickier")
            {
                return true;
            }
            else if (단어 == "stiller")
            {
                return true;
            }
            else if (단어 == "stingier")
            {
                return true;
            }
            else if (단어 == "stockier")
            {
                return true;
            }
            else if (단어 == "stonier")
            {
                return true;
            }
            else if (단어 == "stormier")
            {
                return true;
            }
            else if (단어 == "stouter")
            {
                return true;
            }
            else if (단어 == "stranger")
            {
                // Entries are pure string matches, so a listed word returns true wherever it
                // appears, including uses as a noun or verb.
                return true;
            }
            else if (단어 == "stricter")
            {
                return true;
            }
            else if (단어 == "stringier")
            {
                return true;
            }
            else if (단어 == "stronger")
            {
                return true;
            }
            else if (단어 == "stubbier")
            {
                return true;
            }
            else if (단어 == "stuffier")
            {
                return true;
            }
            else if (단어 == "subtler")
            {
                return true;
            }
            else if (단어 == "sulkier")
            {
                return true;
            }
            else if (단어 == "sunnier")
            {
                return true;
            }
            else if (단어 == "surer")
            {
                return true;
            }
            else if (단어 == "surlier")
            {
                return true;
            }
            else if (단어 == "sweatier")
            {
                return true;
            }
            else if (단어 == "sweeter")
            {
                return true;
            }
            else if (단어 == "taller")
            {
                return true;
            }
            else if (단어 == "tamer")
            {
                return true;
            }
            else if (단어 == "tastier")
            {
                return true;
            }
            else if (단어 == "tauter")
            {
                return true;
            }
            else if (단어 == "tawdrier")
            {
                return true;
            }
            else if (단어 == "terser")
            {
                return true;
            }
            else if (단어 == "thicker")
            {
                return true;
            }
            else if (단어 == "thinner")
            {
                return true;
            }
            else if (단어 == "thirstier")
            {
                return true;
            }
            else if (단어 == "thornier")
            {
                return true;
            }
            else if (단어 == "thriftier")
            {
                return true;
            }
            else if (단어 == "tighter")
            {
                return true;
            }
            else if (단어 == "timelier")
            {
                return true;
            }
            else if (단어 == "tinier")
            {
                return true;
            }
            else if (단어 == "tougher")
            {
                return true;
            }
            else if (단어 == "truer")
            {
                return true;
            }
            else if (단어 == "uglier")
            {
                return true;
            }
            else if (단어 == "unrulier")
            {
                return true;
            }
            else if (단어 == "vaguer")
            {
                return true;
            }
            else if (단어 == "viler")
            {
                return true;
            }
            else if (단어 == "warier")
            {
                return true;
            }
            else if (단어 == "warmer")
            {
                return true;
            }
            else if (단어 == "waterier")
            {
                return true;
            }
            else if (단어 == "wavier")
            {
                return true;
            }
            else if (단어 == "waxier")
            {
                return true;
            }
            else if (단어 == "weaker")
            {
                return true;
            }
            else if (단어 == "weaklier")
            {
                return true;
            }
            else if (단어 == "wealthier")
            {
                return true;
            }
            else if (단어 == "wearier")
            {
                return true;
            }
            else if (단어 == "weightier")
            {
                return true;
            }
            else if (단어 == "weirder")
            {
                return true;
            }
            else if (단어 == "whiter")
            {
                return true;
            }
            else if (단어 == "wider")
            {
                return true;
            }
            else if (단어 == "wilder")
            {
                return true;
            }
            else if (단어 == "wilier")
            {
                return true;
            }
            else if (단어 == "windier")
            {
                return true;
            }
            else if (단어 == "wintrier")
            {
                return true;
            }
            else if (단어 == "wirier")
            {
                return true;
            }
            else if (단어 == "wiser")
            {
                return true;
            }
            else if (단어 == "wispier")
            {
                return true;
            }
            else if (단어 == "wittier")
            {
                return true;
            }
            else if (단어 == "wobblier")
            {
                return true;
            }
            else if (단어 == "woollier")
            {
                return true;
            }
            else if (단어 == "worldlier")
            {
                return true;
            }
            else if (단어 == "wrier")
            {
                return true;
            }
            else if (단어 == "yellower")
            {
                return true;
            }
            else if (단어 == "younger")
            {
                return true;
            }

            // Reached for any string not in the list, including an empty string.
            return false;
        }
        
        /// <summary>
        /// Uses the full fallback lookup, so an inflected or derived form counts as a noun when the
        /// first entry found for it contains "n." or "ing형" anywhere, for example in the text of
        /// another part of speech.
        /// </summary>
        public bool 명사인지확인(String 단어)
        {
            String s0 = String.Empty;
            String tmp2 = 영한사전_어떻게든_결과를_내는(단어, ref s0);

            if (tmp2.Contains("n."))
            {
                return true;
            }

            if (tmp2.Contains("ing형"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Direct lookup only, with no base-form fallback. It returns true when the meaning
        /// contains "def.".
        /// </summary>
        public bool 관사인지확인(String 단어)
        {
            String 뜻 = 영한사전(단어);

            if (뜻.Contains("def."))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Direct lookup: true when the meaning contains "prep." anywhere. This dictionary-based
        /// test is separate from the fixed preposition list in 전치사가능성.
        /// </summary>
        public bool 전치사인지확인(String 단어)
        {
            String 뜻 = 영한사전(단어);

            if (뜻.Contains("prep."))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Direct lookup: true when "a." occurs anywhere in the meaning, matched as a plain
        /// substring, so an inflected form without its own entry returns false.
        /// </summary>
        public bool 형용사인지확인(String 단어)
        {
            String 뜻 = 영한사전(단어);

            if (뜻.Contains("a."))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Splits the candidate into 어절 with 변환.문자열.어절들로 and walks them left to right. The first
        /// noun found returns true, and the first preposition other than "to" or "of" found before
        /// any noun returns false. The noun test runs first for each word, so a word that is both
        /// counts as a noun. A phrase with neither, or an empty one, returns false.
        /// </summary>
        public bool 전치사_나오기_전에_명사_있는지_확인(String 명사구후보)
        {
            List<string> 어절들2 = new List<string>();
            변환.문자열.어절들로(명사구후보, ref 어절들2);

            foreach(String s0 in 어절들2)
            {
                if (명사인지확인(s0))
                {
                    return true;
                }

                // "to" and "of" are passed over, so in "out of order" the result depends only on
                // whether "out" or "order" tests as a noun.
                if (전치사_to와of빼고(s0))
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true only for words in 전치사가능성 other than "to" and "of", compared
        /// case-insensitively. Those two are rejected before the list is consulted.
        /// </summary>
        private bool 전치사_to와of빼고(String 전치사후보)
        {
            전치사후보 = 전치사후보.ToLower();

            if(전치사후보 == "to")
            {
                return false;
            }

            if (전치사후보 == "of")
            {
                return false;
            }

            if (전치사가능성(전치사후보))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Lowercases the candidate and checks it against a fixed list of common prepositions. "of"
        /// and "to" are in the list, so this method alone accepts them.
        /// </summary>
        private bool 전치사가능성(String 전치사후보)
        {
            전치사후보 = 전치사후보.ToLower();

            if (전치사후보 == "about")
            {
                return true;
            }

            if (전치사후보 == "after")
            {
                return true;
            }

            if (전치사후보 == "against")
            {
                return true;
            }

            if (전치사후보 == "around")
            {
                return true;
            }

            if (전치사후보 == "as")
            {
                return true;
            }

            if (전치사후보 == "at")
            {
                return true;
            }

            if (전치사후보 == "below")
            {
                return true;
            }

            if (전치사후보 == "between")
            {
                return true;
            }

            if (전치사후보 == "by")
            {
                return true;
            }

            if (전치사후보 == "during")
            {
                return true;
            }

            if (전치사후보 == "like")
            {
                return true;
            }

            if (전치사후보 == "from")
            {
                return true;
            }

            if (전치사후보 == "for")
            {
                return true;
            }

            if (전치사후보 == "in")
            {
                return true;
            }

            if (전치사후보 == "into")
            {
                return true;
            }

            if (전치사후보 == "on")
            {
                return true;
            }

            if (전치사후보 == "of")
            {
                return true;
            }

            if (전치사후보 == "over")
            {
                return true;
            }

            if (전치사후보 == "through")
            {
                return true;
            }


            if (전치사후보 == "throughout")
            {
                return true;
            }

            if (전치사후보 == "to")
            {
                return true;
            }

            if (전치사후보 == "under")
            {
                return true;
            }

            if (전치사후보 == "with")
            {
                return true;
            }

            if (전치사후보 == "without")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides whether two adjacent words form a noun phrase by trying each pattern in turn and
        /// returning true at the first match: article + noun, adjective + noun, ing form + noun, ed
        /// form + noun, noun + noun, and "something" + adjective. Every pattern except the last
        /// requires the second word to pass 명사인지확인, which may call the dictionary fallback several
        /// times per pair.
        /// </summary>
        public bool 명사구인지확인(String 앞단어, String 뒷단어)
        {
            if (관사인지확인(앞단어))
            {
                if (명사인지확인(뒷단어))
                {
                    return true;
                }
            }

            if(형용사인지확인(앞단어))
            {
                if (명사인지확인(뒷단어))
                {
                    return true;
                }
            }

            // Ing형인지 and Ed형인지 look the word up without lowercasing, so a capitalised first word
            // such as "Broken" skips these two patterns. It can still match through the adjective
            // or noun checks.
            if(Ing형인지(앞단어))
            {
                if (명사인지확인(뒷단어))
                {
                    return true;
                }
            }

            if(Ed형인지(앞단어))
            {
                if (명사인지확인(뒷단어))
                {
                    return true;
                }
            }

            if (명사인지확인(앞단어))
            {
                if (명사인지확인(뒷단어))
                {
                    return true;
                }
            }

            // Exact lowercase match, so "Something" at the start of a sentence does not trigger
            // this pattern.
            if(앞단어 == "something")
            {
                if (형용사인지확인(뒷단어))
                {
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Lowercases the word and compares it with a fixed set of verbs, each listed in base,
        /// third-person, past and ing forms. The lists in this class overlap: "forget" and
        /// "remember" also pass 목적어를동명사를쓰는동사인지확인, and "want", "ask", "expect" and "prepare" also
        /// pass To부정사목적어로하는5형식동사인지확인, so one word can satisfy several checks.
        /// </summary>
        public bool 목적어를to부정사를쓰는동사인지확인(String 단어)
        {
            단어 = 단어.ToLower();

            if (단어 == "want")
            {
                return true;
            }
            else if (단어 == "wants")
            {
                return true;
            }
            else if (단어 == "wanted")
            {
                return true;
            }
            else if (단어 == "wanting")
            {
                return true;
            }
            else if (단어 == "choose")
            {
                return true;
            }
            else if (단어 == "chooses")
            {
                return true;
            }
            else if (단어 == "chose")
            {
                // Irregular pasts are written out because nothing maps them from the base. Only
                // the spellings listed here match.
                return true;
            }
            else if (단어 == "choosing")
            {
                return true;
            }
            else if (단어 == "plan")
            {
                return true;
            }
            else if (단어 == "plans")
            {
                return true;
            }
            else if (단어 == "planned")
            {
                return true;
            }
            else if (단어 == "planning")
            {
                return true;
            }
            else if (단어 == "fail")
            {
                return true;
            }
            else if (단어 == "fails")
            {
                return true;
            }
            else if (단어 == "failed")
            {
                return true;
            }
            else if (단어 == "failing")
            {
                return true;
            }
            else if (단어 == "offer")
            {
                return true;
            }
            else if (단어 == "offers")
            {
                return true;
            }
            else if (단어 == "offered")
            {
                return true;
            }
            else if (단어 == "offering")
            {
                return true;
            }
            else if (단어 == "wish")
            {
                return true;
            }
            else if (단어 == "wishes")
            {
                return true;
            }
            else if (단어 == "wished")
            {
                return true;
            }
            else if (단어 == "wishing")
            {
                return true;
            }
            else if (단어 == "decide")
            {
                return true;
            }
            else if (단어 == "decides")
            {
                return true;
            }
            else if (단어 == "decided")
            {
                return true;
            }
            else if (단어 == "deciding")
            {
                return true;
            }
            else if (단어 == "prepare")
            {
                return true;
            }
            else if (단어 == "prepares")
            {
                return true;
            }
            else if (단어 == "prepared")
            {
                return true;
            }
            else if (단어 == "preparing")
            {
                return true;
            }
            else if (단어 == "hesitate")
            {
                return true;
            }
            else if (단어 == "hesitates")
            {
                return true;
            }
            else if (단어 == "hesitated")
            {
                return true;
            }
            else if (단어 == "hesitating")
            {
                return true;
            }
            else if (단어 == "agree")
            {
                return true;
            }
            else if (단어 == "agrees")
            {
                return true;
            }
            else if (단어 == "agreed")
            {
                return true;
            }
            else if (단어 == "agreeing")
            {
                return true;
            }
            else if (단어 == "hope")
            {
                return true;
            }
            else if (단어 == "hopes")
            {
                return true;
            }
            else if (단어 == "hoped")
            {
                return true;
            }
            else if (단어 == "hoping")
            {
                return true;
            }
            else if (단어 == "promise")
            {
                return true;
            }
            else if (단어 == "promises")
            {
                return true;
            }
            else if (단어 == "promised")
            {
                return true;
            }
            else if (단어 == "promising")
            {
                return true;
            }
            else if (단어 == "learn")
            {
                return true;
            }
            else if (단어 == "learns")
            {
                return true;
            }
            else if (단어 == "learned")
            {
                return true;
            }
            else if (단어 == "learning")
            {
                return true;
            }
            else if (단어 == "refuse")
            {
                return true;
            }
            else if (단어 == "refuses")
            {
                return true;
            }
            else if (단어 == "refused")
            {
                return true;
            }
            else if (단어 == "refusing")
            {
                return true;
            }
            else if (단어 == "consent")
            {
                return true;
            }
            else if (단어 == "consents")
            {
                return true;
            }
            else if (단어 == "consented")
            {
                return true;
            }
            else if (단어 == "consenting")
            {
                return true;
            }
            else if (단어 == "desire")
            {
                return true;
            }
            else if (단어 == "desires")
            {
                return true;
            }
            else if (단어 == "desired")
            {
                return true;
            }
            else if (단어 == "desiring")
            {
                return true;
            }
            else if (단어 == "pretend")
            {
                return true;
            }
            else if (단어 == "pretends")
            {
                return true;
            }
            else if (단어 == "pretended")
            {
                return true;
            }
            else if (단어 == "pretending")
            {
                return true;
            }
            else if (단어 == "ask")
            {
                return true;
            }
            else if (단어 == "asks")
            {
                return true;
            }
            else if (단어 == "asked")
            {
                return true;
            }
            else if (단어 == "asking")
            {
                return true;
            }
            else if (단어 == "expect")
            {
                return true;
            }
            else if (단어 == "expects")
            {
                return true;
            }
            else if (단어 == "expected")
            {
                return true;
            }
            else if (단어 == "expecting")
            {
                return true;
            }
            else if (단어 == "forget")
            {
                return true;
            }
            else if (단어 == "forgets")
            {
                return true;
            }
            else if (단어 == "forgot")
            {
                return true;
            }
            else if (단어 == "forgetting")
            {
                return true;
            }
            else if (단어 == "remember")
            {
                return true;
            }
            else if (단어 == "remembers")
            {
                return true;
            }
            else if (단어 == "remembered")
            {
                return true;
            }
            else if (단어 == "remembering")
            {
                return true;
            }

            // Any spelling not listed above returns false. Because of the lowercasing,
            // capitalisation does not matter here.
            return false;
        }

        /// <summary>
        /// True when the word's meaning contains the tag "분사수식가능명사". The tag is part of the stored
        /// meaning text, so 영한사전업데이트 can add it to a word or remove it.
        /// </summary>
        public bool 분사수식가능명사인지확인(String 단어)
        {
            String s0 = 영한사전(단어);

            if (s0.Contains("분사수식가능명사"))
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// True when the meaning contains "분사로잘쓰이지않음". This is a direct lookup, so an inflected
        /// form is checked only against its own entry.
        /// </summary>
        public bool 분사로잘쓰이지않는지확인(String 단어)
        {
            String s0 = 영한사전(단어);

            if (s0.Contains("분사로잘쓰이지않음"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same shape as the to-infinitive check: the word is lowercased and compared with fixed
        /// base, -s, past and -ing forms. "quit" is listed with "quitted" as the past form, and the
        /// bare "quit" branch matches the past spelled the same way.
        /// </summary>
        public bool 목적어를동명사를쓰는동사인지확인(String 단어)
        {
            단어 = 단어.ToLower();

            if (단어 == "enjoy")
            {
                return true;
            }
            else if (단어 == "enjoys")
            {
                return true;
            }
            else if (단어 == "enjoyed")
            {
                return true;
            }
            else if (단어 == "enjoying")
            {
                return true;
            }
            else if (단어 == "postpone")
            {
                return true;
            }
            else if (단어 == "postpones")
            {
                return true;
            }
            else if (단어 == "postponed")
            {
                return true;
            }
            else if (단어 == "postponing")
            {
                return true;
            }
            else if (단어 == "keep")
            {
                return true;
            }
            else if (단어 == "keeps")
            {
                return true;
            }
            else if (단어 == "kept")
            {
                return true;
            }
            else if (단어 == "keeping")
            {
                return true;
            }
            else if (단어 == "avoid")
            {
                return true;
            }
            else if (단어 == "avoids")
            {
                return true;
            }
            else if (단어 == "avoided")
            {
                return true;
            }
            else if (단어 == "avoiding")
            {
                return true;
            }
            else if (단어 == "consider")
            {
                return true;
            }
            else if (단어 == "considers")
            {
                return true;
            }
            else if (단어 == "considered")
            {
                return true;
            }
            else if (단어 == "considering")
            {
                return true;
            }
            else if (단어 == "finish")
            {
                return true;
            }
            else if (단어 == "finishes")
            {
                return true;
            }
            else if (단어 == "finished")
            {
                return true;
            }
            else if (단어 == "finishing")
            {
                return true;
            }
            else if (단어 == "deny")
            {
                return true;
            }
            else if (단어 == "denies")
            {
                return true;
            }
            else if (단어 == "denied")
            {
                return true;
            }
            else if (단어 == "denying")
            {
                return true;
            }
            else if (단어 == "imagine")
            {
                return true;
            }
            else if (단어 == "imagines")
            {
                return true;
            }
            else if (단어 == "imagined")
            {
                return true;
            }
            else if (단어 == "imagining")
            {
                return true;
            }
            else if (단어 == "mind")
            {
                return true;
            }
            else if (단어 == "minds")
            {
                return true;
            }
            else if (단어 == "minded")
            {
                return true;
            }
            else if (단어 == "minding")
            {
                return true;
            }
            else if (단어 == "delay")
            {
                return true;
            }
            else if (단어 == "delays")
            {
                return true;
            }
            else if (단어 == "delayed")
            {
                return true;
            }
            else if (단어 == "delaying")
            {
                return true;
            }
            else if (단어 == "practice")
            {
                return true;
            }
            else if (단어 == "practices")
            {
                return true;
            }
            else if (단어 == "practiced")
            {
                return true;
            }
            else if (단어 == "practicing")
            {
                return true;
            }
            else if (단어 == "register")
            {
                return true;
            }
            else if (단어 == "registers")
            {
                return true;
            }
            else if (단어 == "registered")
            {
                return true;
            }
            else if (단어 == "registering")
            {
                return true;
            }
            else if (단어 == "suggest")
            {
                return true;
            }
            else if (단어 == "suggests")
            {
                return true;
            }
            else if (단어 == "suggested")
            {
                return true;
            }
            else if (단어 == "suggesting")
            {
                return true;
            }
            else if (단어 == "discuss")
            {
                return true;
            }
            else if (단어 == "discusses")
            {
                return true;
            }
            else if (단어 == "discussed")
            {
                return true;
            }
            else if (단어 == "discussing")
            {
                return true;
            }
            else if (단어 == "dislike")
            {
                return true;
            }
            else if (단어 == "dislikes")
            {
                return true;
            }
            else if (단어 == "disliked")
            {
                return true;
            }
            else if (단어 == "disliking")
            {
                return true;
            }
            else if (단어 == "recommend")
            {
                return true;
            }
            else if (단어 == "recommends")
            {
                return true;
            }
            else if (단어 == "recommended")
            {
                return true;
            }
            else if (단어 == "recommending")
            {
                return true;
            }
            else if (단어 == "quit")
            {
                return true;
            }
            else if (단어 == "quits")
            {
                return true;
            }
            else if (단어 == "quitted")
            {
                return true;
            }
            else if (단어 == "quitting")
            {
                return true;
            }
            else if (단어 == "mention")
            {
                return true;
            }
            else if (단어 == "mentions")
            {
                return true;
            }
            else if (단어 == "mentioned")
            {
                return true;
            }
            else if (단어 == "mentioning")
            {
                return true;
            }
            else if (단어 == "forget")
            {
                return true;
            }
            else if (단어 == "forgets")
            {
                return true;
            }
            else if (단어 == "forgot")
            {
                return true;
            }
            else if (단어 == "forgetting")
            {
                return true;
            }
            else if (단어 == "remember")
            {
                return true;
            }
            else if (단어 == "remembers")
            {
                return true;
            }
            else if (단어 == "remembered")
            {
                return true;
            }
            else if (단어 == "remembering")
            {
                return true;
            }
            // Reached for any unlisted verb. "forget" and "remember" return true both here and in
            // 목적어를to부정사를쓰는동사인지확인.
            return false;
        }

        /// <summary>
        /// Lowercased match on the four forms of keep. The same forms also pass 목적어를동명사를쓰는동사인지확인.
        /// </summary>
        public bool Keep관련동사인지확인(String 단어)
        {
            단어 = 단어.ToLower();

            if (단어 == "keep")
            {
                return true;
            }
            else if (단어 == "keeps")
            {
                return true;
            }
            else if (단어 == "kept")
            {
                return true;
            }
            else if (단어 == "keeping")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Case-sensitive: "I" must be capitalised and the others lowercase, so both "He" at a
        /// sentence start and "i" return false.
        /// </summary>
        public bool 단수주격대명사인지확인(String 단어)
        {
            if (단어 == "I")
            {
                return true;
            }
            else if (단어 == "he")
            {
                return true;
            }
            else if (단어 == "she")
            {
                return true;
            }
            else if (단어 == "it")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same case rule as the singular check, extended with "you", "we" and "they". Any
        /// capitalised form other than "I" returns false.
        /// </summary>
        public bool 주격대명사인지확인(String 단어)
        {
            if (단어 == "I")
            {
                return true;
            }
            else if (단어 == "you")
            {
                return true;
            }
            else if (단어 == "he")
            {
                return true;
            }
            else if (단어 == "she")
            {
                return true;
            }
            else if (단어 == "it")
            {
                return true;
            }
            else if (단어 == "we")
            {
                return true;
            }
            else if (단어 == "they")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Case-sensitive match on object pronouns and the listed reflexive forms, so "Me" or
        /// "Them" return false. "you" and "it" also pass 주격대명사인지확인.
        /// </summary>
        public bool 목적격대명사인지확인(String 단어)
        {
            if (단어 == "me")
            {
                return true;
            }
            else if (단어 == "you")
            {
                return true;
            }
            else if (단어 == "him")
            {
                return true;
            }
            else if (단어 == "her")
            {
                return true;
            }
            else if (단어 == "it")
            {
                return true;
            }
            else if (단어 == "us")
            {
                return true;
            }
            else if (단어 == "you")
            {
                return true;
            }
            else if (단어 == "them")
            {
                return true;
            }            
            else if (단어 == "myself")
            {
                return true;
            }
            else if (단어 == "oneself")
            {
                return true;
            }
            else if (단어 == "yourself")
            {
                return true;
            }
            else if (단어 == "himself")
            {
                return true;
            }
            else if (단어 == "herself")
            {
                return true;
            }
            else if (단어 == "ourselves")
            {
                return true;
            }
            else if (단어 == "themselves")
            {
                return true;
            }


            return false;

        }

        /// <summary>
        /// Case-sensitive match on forms of make, have and let. "let" is one spelling for present
        /// and past, so it has no separate past branch. Every form of "have" counts, including
        /// auxiliary uses, since only the string is compared.
        /// </summary>
        public bool 사역동사인지확인(String 단어)
        {
            if (단어 == "make")
            {
                return true;
            }
            else if (단어 == "makes")
            {
                return true;
            }
            else if (단어 == "made")
            {
                return true;
            }
            else if (단어 == "making")
            {
                return true;
            }
            else if (단어 == "have")
            {
                return true;
            }
            else if (단어 == "has")
            {
                return true;
            }
            else if (단어 == "had")
            {
                return true;
            }
            else if (단어 == "having")
            {
                return true;
            }
            else if (단어 == "let")
            {
                return true;
            }
            else if (단어 == "lets")
            {
                return true;
            }
            else if (단어 == "letting")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Case-sensitive match on the four forms each of watch, see, hear, observe and notice.
        /// Verbs that need a preposition are handled by 지각동사_전치사인지확인.
        /// </summary>
        public bool 지각동사인지확인(String 단어)
        {
            if (단어 == "watch")
            {
                return true;
            }
            else if (단어 == "watches")
            {
                return true;
            }
            else if (단어 == "watched")
            {
                return true;
            }
            else if (단어 == "watching")
            {
                return true;
            }
            else if (단어 == "see")
            {
                return true;
            }
            else if (단어 == "sees")
            {
                return true;
            }
            else if (단어 == "saw")
            {
                return true;
            }
            else if (단어 == "seeing")
            {
                return true;
            }
            else if (단어 == "hear")
            {
                return true;
            }
            else if (단어 == "hears")
            {
                return true;
            }
            else if (단어 == "heard")
            {
                return true;
            }
            else if (단어 == "hearing")
            {
                return true;
            }
            else if (단어 == "observe")
            {
                return true;
            }
            else if (단어 == "observes")
            {
                return true;
            }
            else if (단어 == "observed")
            {
                return true;
            }
            else if (단어 == "observing")
            {
                return true;
            }
            else if (단어 == "notice")
            {
                return true;
            }
            else if (단어 == "notices")
            {
                return true;
            }
            else if (단어 == "noticed")
            {
                return true;
            }
            else if (단어 == "noticing")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Perception verbs that need a preposition: any listed form of look must be paired with
        /// "at", and any listed form of listen with "to". Both strings are compared
        /// case-sensitively, and a matching verb with another preposition falls through to false.
        /// </summary>
        public bool 지각동사_전치사인지확인(String 단어, String 전치사)
        {
            if (단어 == "look")
            {
                if (전치사 == "at")
                {
                    return true;
                }
            }
            else if (단어 == "looks")
            {
                if (전치사 == "at")
                {
                    return true;
                }
            }
            else if (단어 == "looked")
            {
                if (전치사 == "at")
                {
                    return true;
                }
            }
            else if (단어 == "looking")
            {
                if (전치사 == "at")
                {
                    return true;
                }
            }
            else if (단어 == "listen")
            {
                if (전치사 == "to")
                {
                    return true;
                }
            }
            else if (단어 == "listens")
            {
                if (전치사 == "to")
                {
                    return true;
                }
            }
            else if (단어 == "listened")
            {
                if (전치사 == "to")
                {
                    return true;
                }
            }
            else if (단어 == "listening")
            {
                if (전치사 == "to")
                {
                    return true;
                }
            }

            // Reached both for unlisted verbs and for listed verbs paired with the wrong
            // preposition, such as "look" with "to".
            return false;
        }
        /// <summary>
        /// Case-sensitive match on verbs that take an object followed by a to-infinitive, in their
        /// listed forms. Unlike the two object checks above, this method does not lowercase, so
        /// "Allowed" returns false.
        /// </summary>
        public bool To부정사목적어로하는5형식동사인지확인(String 단어)
        {
            if (단어 == "advise")
            {
                return true;
            }
            else if (단어 == "advises")
            {
                return true;
            }
            else if (단어 == "advised")
            {
                return true;
            }
            else if (단어 == "advising")
            {
                return true;
            }
            else if (단어 == "allow")
            {
                return true;
            }
            else if (단어 == "allows")
            {
                return true;
            }
            else if (단어 == "allowed")
            {
                return true;
            }
            else if (단어 == "allowing")
            {
                return true;
            }
            else if (단어 == "ask")
            {
                return true;
            }
            else if (단어 == "asks")
            {
                return true;
            }
            else if (단어 == "asked")
            {
                return true;
            }
            else if (단어 == "asking")
            {
                return true;
            }
            else if (단어 == "beg")
            {
                return true;
            }
            else if (단어 == "begs")
            {
                return true;
            }
            else if (단어 == "begged")
            {
                return true;
            }
            else if (단어 == "begging")
            {
                return true;
            }
            else if (단어 == "cause")
            {
                return true;
            }
            else if (단어 == "causes")
            {
                return true;
            }
            else if (단어 == "caused")
            {
                return true;
            }
            else if (단어 == "causing")
            {
                return true;
            }
            else if (단어 == "compel")
            {
                return true;
            }
            else if (단어 == "compels")
            {
                return true;
            }
            else if (단어 == "compelled")
            {
                return true;
            }
            else if (단어 == "compelling")
            {
                return true;
            }
            else if (단어 == "consider")
            {
                return true;
            }
            else if (단어 == "considers")
            {
                return true;
            }
            else if (단어 == "considered")
            {
                return true;
            }
            else if (단어 == "considering")
            {
                return true;
            }
            else if (단어 == "convince")
            {
                return true;
            }
            else if (단어 == "convinces")
            {
                return true;
            }
            else if (단어 == "convinced")
            {
                return true;
            }
            else if (단어 == "convincing")
            {
                return true;
            }
            else if (단어 == "dare")
            {
                return true;
            }
            else if (단어 == "dares")
            {
                return true;
            }
            else if (단어 == "dared")
            {
                return true;
            }
            else if (단어 == "daring")
            {
                return true;
            }
            else if (단어 == "drive")
            {
                return true;
            }
            else if (단어 == "drives")
            {
                return true;
            }
            else if (단어 == "drove")
            {
                return true;
            }
            else if (단어 == "driving")
            {
                return true;
            }
            else if (단어 == "enable")
            {
                return true;
            }
            else if (단어 == "enables")
            {
                return true;
            }
            else if (단어 == "enabled")
            {
                return true;
            }
            else if (단어 == "enabling")
            {
                return true;
            }
            else if (단어 == "encourage")
            {
                return true;
            }
            else if (단어 == "encourages")
            {
                return true;
            }
            else if (단어 == "encouraged")
            {
                return true;
            }
            else if (단어 == "encouraging")
            {
                return true;
            }
            else if (단어 == "expect")
            {
                return true;
            }
            else if (단어 == "expects")
            {
                return true;
            }
            else if (단어 == "expected")
            {
                return true;
            }
            else if (단어 == "expecting")
            {
                return true;
            }
            else if (단어 == "forbid")
            {
                return true;
            }
            else if (단어 == "forbids")
            {
                return true;
            }
            else if (단어 == "forbad")
            {
                // Both past spellings, "forbad" and "forbade", are accepted alongside "forbidden"
                // below.
                return true;
            }
            else if (단어 == "forbade")
            {
                return true;
            }
            else if (단어 == "forbidden")
            {
                return true;
            }
            else if (단어 == "forbidding")
            {
                return true;
            }
            else if (단어 == "force")
            {
                return true;
            }
            else if (단어 == "forces")
            {
                return true;
            }
            else if (단어 == "forced")
            {
                return true;
            }
            else if (단어 == "forcing")
            {
                return true;
            }
            else if (단어 == "get")
            {
                return true;
            }
            else if (단어 == "gets")
            {
                return true;
            }
            else if (단어 == "got")
            {
                return true;
            }
            else if (단어 == "getting")
            {
                return true;
            }
            else if (단어 == "hold")
            {
                return true;
            }
            else if (단어 == "holds")
            {
                return true;
            }
            else if (단어 == "held")
            {
                return true;
            }
            else if (단어 == "holding")
            {
                return true;
            }
            else if (단어 == "incite")
            {
                return true;
            }
            else if (단어 == "incites")
            {
                return true;
            }
            else if (단어 == "incited")
            {
                return true;
            }
            else if (단어 == "inciting")
            {
                return true;
            }
            else if (단어 == "inspire")
            {
                return true;
            }
            else if (단어 == "inspires")
            {
                return true;
            }
            else if (단어 == "inspired")
            {
                return true;
            }
            else if (단어 == "inspiring")
            {
                return true;
            }
            else if (단어 == "instruct")
            {
                return true;
            }
            else if (단어 == "instructs")
            {
                return true;
            }
            else if (단어 == "instructed")
            {
                return true;
            }
            else if (단어 == "instructing")
            {
                return true;
            }
            else if (단어 == "invite")
            {
                return true;
            }
            else if (단어 == "invites")
            {
                return true;
            }
            else if (단어 == "invited")
            {
                return true;
            }
            else if (단어 == "inviting")
            {
                return true;
            }
            else if (단어 == "lead")
            {
                return true;
            }
            else if (단어 == "leads")
            {
                return true;
            }
            else if (단어 == "led")
            {
                return true;
            }
            else if (단어 == "leading")
            {
                return true;
            }
            else if (단어 == "mean")
            {
                return true;
            }
            else if (단어 == "means")
            {
                return true;
            }
            else if (단어 == "meant")
            {
                return true;
            }
            else if (단어 == "meaning")
            {
                return true;
            }
            else if (단어 == "motivate")
            {
                return true;
            }
            else if (단어 == "motivates")
            {
                return true;
            }
            else if (단어 == "motivated")
            {
                return true;
            }
            else if (단어 == "motivating")
            {
                return true;
            }
            else if (단어 == "order")
            {
                return true;
            }
            else if (단어 == "orders")
            {
                return true;
            }
            else if (단어 == "ordered")
            {
                return true;
            }
            else if (단어 == "ordering")
            {
                return true;
            }
            else if (단어 == "persuade")
            {
                return true;
            }
            else if (단어 == "persuades")
            {
                return true;
            }
            else if (단어 == "persuaded")
            {
                return true;
            }
            else if (단어 == "persuading")
            {
                return true;
            }
            else if (단어 == "permit")
            {
                return true;
            }
            else if (단어 == "permits")
            {
                return true;
            }
            else if (단어 == "permitted")
            {
                return true;
            }
            else if (단어 == "permitting")
            {
                return true;
            }
            else if (단어 == "prepare")
            {
                return true;
            }
            else if (단어 == "prepares")
            {
                return true;
            }
            else if (단어 == "prepared")
            {
                return true;
            }
            else if (단어 == "preparing")
            {
                return true;
            }
            else if (단어 == "prompt")
            {
                return true;
            }
            else if (단어 == "prompts")
            {
                return true;
            }
            else if (단어 == "prompted")
            {
                return true;
            }
            else if (단어 == "prompting")
            {
                return true;
            }
            else if (단어 == "prove")
            {
                return true;
            }
            else if (단어 == "proves")
            {
                return true;
            }
            else if (단어 == "proved")
            {
                return true;
            }
            else if (단어 == "proving")
            {
                return true;
            }
            else if (단어 == "push")
            {
                return true;
            }
            else if (단어 == "pushes")
            {
                return true;
            }
            else if (단어 == "pushed")
            {
                return true;
            }
            else if (단어 == "pushing")
            {
                return true;
            }
            else if (단어 == "remind")
            {
                return true;
            }
            else if (단어 == "reminds")
            {
                return true;
            }
            else if (단어 == "reminded")
            {
                return true;
            }
            else if (단어 == "reminding")
            {
                return true;
            }
            else if (단어 == "require")
            {
                return true;
            }
            else if (단어 == "requires")
            {
                return true;
            }
            else if (단어 == "required")
            {
                return true;
            }
            else if (단어 == "requiring")
            {
                return true;
            }
            else if (단어 == "stimulate")
            {
                return true;
            }
            else if (단어 == "stimulates")
            {
                return true;
            }
            else if (단어 == "stimulated")
            {
                return true;
            }
            else if (단어 == "stimulating")
            {
                return true;
            }
            else if (단어 == "teach")
            {
                return true;
            }
            else if (단어 == "teaches")
            {
                return true;
            }
            else if (단어 == "taught")
            {
                return true;
            }
            else if (단어 == "teaching")
            {
                return true;
            }
            else if (단어 == "tell")
            {
                return true;
            }
            else if (단어 == "tells")
            {
                return true;
            }
            else if (단어 == "told")
            {
                return true;
            }
            else if (단어 == "telling")
            {
                return true;
            }
            else if (단어 == "urge")
            {
                return true;
            }
            else if (단어 == "urges")
            {
                return true;
            }
            else if (단어 == "urged")
            {
                return true;
            }
            else if (단어 == "urging")
            {
                return true;
            }
            else if (단어 == "want")
            {
                return true;
            }
            else if (단어 == "wants")
            {
                return true;
            }
            else if (단어 == "wanted")
            {
                return true;
            }
            else if (단어 == "wanting")
            {
                return true;
            }
            else if (단어 == "challenge")
            {
                return true;
            }
            else if (단어 == "challenging")
            {
                return true;
            }

            // Reached for any spelling not listed above, including the same words with different
            // capitalisation.
            return false;
        }
    }
}
