/*
 * Holds large non-negative integers in double arrays, 12 decimal digits per cell, with cell 0 the
 * lowest. Setting, doubling and adding all work cell by cell and then end with one carry pass. The
 * string form prints the highest nonzero cell unpadded and each lower cell padded.
 */
namespace 변환
{
    //문자열.Double1000배열로 와 같은 모양의 큰 수 : double[1000], 칸마다 12자리씩, 0번 칸이 가장 아래 자리.
    class Double1000배열
    {
        const double 한칸의끝 = 1000000000000; //10의 12승에서 올림

        public static string 문자열로(double[] Double1000배열)
        {
            int 맨윗칸 = Double1000배열.Length - 1;
            while (맨윗칸 > 0 && Double1000배열[맨윗칸] == 0)
            {
                맨윗칸--;
            }

            // [5, 3] gives "3" followed by "000000000005". An all-zero array stops at cell 0 and
            // gives "0".
            string 결과 = Double1000배열[맨윗칸].ToString("0");
            for (int x = 맨윗칸 - 1; x >= 0; x--)
            {
                결과 = 결과 + Double1000배열[x].ToString("000000000000");
            }

            return 결과;
        }//문자열로(double[] Double1000배열)

        public static bool 영인지확인(double[] Double1000배열)
        {
            for (int x = 0; x < Double1000배열.Length; x++)
            {
                if (Double1000배열[x] != 0)
                {
                    return false;
                }
            }

            return true;
        }//영인지확인(double[] Double1000배열)

        public static void 값세팅하기(ref double[] Double1000배열, double 값)
        {
            for (int x = 0; x < Double1000배열.Length; x++)
            {
                Double1000배열[x] = 0;
            }
            // A value of 10^12 or more placed in cell 0 is split across cells by the carry pass.
            Double1000배열[0] = 값;
            올림(ref Double1000배열);
        }//값세팅하기(ref double[] Double1000배열, double 값)

        public static void 두배로(ref double[] Double1000배열)
        {
            for (int x = 0; x < Double1000배열.Length; x++)
            {
                Double1000배열[x] = Double1000배열[x] * 2;
            }
            올림(ref Double1000배열);
        }//두배로(ref double[] Double1000배열)

        public static void 더하기_앞의값에(ref double[] 앞, double[] 뒤)
        {
            for (int x = 0; x < 앞.Length; x++)
            {
                앞[x] = 앞[x] + 뒤[x];
            }
            올림(ref 앞);
        }//더하기_앞의값에(ref double[] 앞, double[] 뒤)

        static void 올림(ref double[] Double1000배열)
        {
            for (int x = 0; x < Double1000배열.Length - 1; x++)
            {
                if (Double1000배열[x] >= 한칸의끝)
                {
                    // A cell holding 2,500,000,000,000 passes 2 up and keeps 500,000,000,000. The
                    // pass runs from low to high, so a carry that overflows the next cell is
                    // handled when the loop reaches it.
                    double 올릴값 = System.Math.Floor(Double1000배열[x] / 한칸의끝);
                    Double1000배열[x + 1] = Double1000배열[x + 1] + 올릴값;
                    Double1000배열[x] = Double1000배열[x] - 올릴값 * 한칸의끝;
                }
            }
        }//올림(ref double[] Double1000배열)
    }
}
