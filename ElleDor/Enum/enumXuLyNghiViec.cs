/*
 * Four processing statuses, numbered explicitly from MOI_TAO 0 to HUY 3.
 */
using System;

namespace ElleDor.Enum
{
    public enum enumXuLyNghiViec
    {
        MOI_TAO = 0,
        DAMG_XU_LY = 1,
        HOAN_THANH = 2,
        HUY = 3,
    }
}
