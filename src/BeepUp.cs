/*
 * Plays a console beep at the given pitch in hertz for the given number of milliseconds.
 */
using System;

namespace R2000Demo
{
    /// <summary>
    /// 蜂鸣器提示
    /// </summary>
    public static class BeepUp
    {
        public static void Beep(int frequency, int duration)
        {
            Console.Beep(frequency, duration);
        }
    }
}
