/*
 * Pairs a string with an integer weight; ToString returns the string.
 */
using System;
using UnityEngine;

namespace 검색_진화하는
{
    class 잘못된보기 : System.IComparable<잘못된보기>
    {
        public 잘못된보기() { }

        public int 가중치 { get; set; }
        public string 잘못된보기스트링 { get; set; }



        public int CompareTo(잘못된보기 other)
        {
            // Reversed comparison sorts heavier first: weights 3 and 7 put 7 first.
            return other.가중치.CompareTo(가중치);
        }

        override public string ToString()
        {
            return 잘못된보기스트링;
        }
    }
}
