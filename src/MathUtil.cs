/*
 * Rounds komi values to a half point.
 */
using System;

namespace GoGuiTool
{
    static class MathUtil
    {
        /// <summary>
        /// Multiples of 0.5 pass unchanged; otherwise the fraction becomes .5 with the same sign,
        /// e.g. 6.3 gives 6.5 and -2.3 gives -2.5.
        /// </summary>
        public static double NormalizedKomi(double komi)
        {
            // '.5'めどの小数を含んでいた場合の処理
            if ((komi * 10) % 5 == 0d)
            {
                // .5目で丸められているので、計算で変化させる必要はない
                return komi;
            }
            else
            {
                // 小数点以下を.5に揃える。komiの値の正負で.5を足すか引くかが違う
                return Convert.ToDouble((((int)(komi * 10)) / 10 * 10) + (komi > 0 ? 5 : -5)) / 10;
            }
        }
    }
}
