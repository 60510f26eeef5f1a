/*
 * Each value is a distinct power of two, so several can be combined with bitwise OR.
 */
using System;

namespace seed16
{
    /// <summary>
    /// 代表半径の種類 (SaveProject が書き出す順)
    /// </summary>
    [Flags]
    public enum eR_Represent
    {
        Center = 1,
        GravelEnd = 2,
        LiqCenter = 4,
        LiqEnd = 8,
        GravelAve = 16,
        LiqAve = 32,
    }
}
