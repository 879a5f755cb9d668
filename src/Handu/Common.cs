/*
 * Holds state shared across the program: the application and data folder paths, and one Random
 * used for all shuffling. MakeShuffledIndexArray fills an array with 0..MaxValue-1, swaps each
 * position with a random one, and copies the first Size entries out.
 */
using System;
using System.Windows.Forms;

namespace Handu
{
    static class Common
    {
        public static string AppFolder
        {
            get;
            set;
        }
        public static string DataFolder
        {
            get;
            set;
        }
        /// <summary>
        /// One shared instance, so repeated calls continue a single random sequence instead of
        /// reseeding each time.
        /// </summary>
        public static Random Rand = new Random();
        public static void SwapInt(ref int a, ref  int b)
        {
            int temp = a;
            a = b;
            b = temp;
        }

        /// <summary>
        /// 0～MaxValue-1までの整数をシャッフルし、先頭からSize個を配列として返します
        /// </summary>
        /// <param name="Size">配列のサイズ</param>
        /// <param name="MaxValue">カード枚数</param>
        public static int[] MakeShuffledIndexArray(int Size, int MaxValue)
        {
            int i, r;

            int[] array = new int[MaxValue];
            int[] ret = new int[Size];
            for (i = 0; i < MaxValue; i++)
            {
                array[i] = i;
            }
            for (i = 0; i < MaxValue; i++)
            {
                r = Rand.Next(MaxValue);
                SwapInt(ref array[i], ref array[r]);
            }
            // Size must not exceed MaxValue, or this loop reads past array; e.g. Size 3, MaxValue
            // 5 returns three distinct values from 0 to 4.
            for (i = 0; i < Size; i++)
            {
                ret[i] = array[i];
            }
            return ret;
        }
    }
}
