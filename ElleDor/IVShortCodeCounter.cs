/*
 * A serializable counter row holding a string CounterKey and its int LastNumber.
 */
using System;

namespace ElleDor
{
    #region [Bang IVShortCodeCounter]
    [Serializable]
    public class IVShortCodeCounter
    {
        public string CounterKey { get; set; }
        public int LastNumber { get; set; }
    }
    #endregion
}
