/*
 * For each character, builds a random password by picking one of four code-point ranges uniformly,
 * then a character uniformly within that range, using bytes from a cryptographic generator.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Utils
{
    public class RandomPassword
    {
        public RandomPassword() { }

        /// <summary>
        /// 난수 문자를 반환합니다.
        /// </summary>
        /// <remarks>Characters used : 1,2,3, A-Z, a-z, #,$,%,&amp;</remarks>
        public string GetRandomPassword(int length)
        {
            // Each pair is an inclusive low and high code point; the high end gets +1 at the call
            // because NextInt excludes its maximum.
            int[][] ASCII = new int[4][] 
            { 
                new int[2] { 49,51 },       /*1,2,3*/ 
                new int[2] { 65,90 },       /*A,Z*/
                new int[2] { 97,122 },      /*a,z*/
                new int[2] { 35,38 },       /* #,$,%,& */
            };
            int ascii = 0;

            string _result = string.Empty;
            using (RNGCryptoServiceProvider _rand = new RNGCryptoServiceProvider())
            {
                // A length of zero or less returns an empty string.
                for (int i = 0; i < length; i++) 
                { 
                    ascii = NextInt(_rand, 0, ASCII.Length); 
                    _result += ((char)NextInt(_rand, ASCII[ascii][0], ASCII[ascii][1] + 1)).ToString(); 
                }
            }
            return _result;
        }

        // minValue 이상 maxValue 미만의 난수.
        private static int NextInt(RNGCryptoServiceProvider rng, int minValue, int maxValue)
        {
            uint range = (uint)(maxValue - minValue);
            // Values at or above limit are redrawn so value % range stays uniform; for range 3,
            // limit is 4294967295, leaving 4294967295 values, a multiple of 3.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] bytes = new byte[4];
            uint value;
            do
            {
                rng.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            } while (value >= limit);
            return minValue + (int)(value % range);
        }
    }
}
