/*
 * Detects rapid repeated taps by keeping one static millisecond timestamp that every caller
 * shares.
 */
using System;

namespace DalriRa.App.CommonUtils
{
    public class ClickUtils
    {
        /// <summary>
        /// 上一次点击时间
        /// </summary>
        private static long lastClickTime;

        /// <summary>
        /// 判断是否快速点击
        /// </summary>
        /// <param name="durationTime"></param>
        /// <returns></returns>
        public static bool isFastDoubleClick(int durationTime = 500)
        {
            // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds.
            var time = (DateTime.Now.Ticks) / 10000;
            var diff = time - lastClickTime;
            // With the 500 ms default, accepted taps at 1000 ms and then 1300 ms make the second
            // return true, and the stored time is left unchanged.
            if (diff > 0 && diff < durationTime)
            {
                return true;
            }
            lastClickTime = time;
            return false;
        }
    }
}
