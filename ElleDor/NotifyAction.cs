/*
 * A serializable record of a notify type string, a title, a target form and its parameter, an int
 * show type and an active flag.
 */
using System;

namespace ElleDor
{
    [Serializable()]

    public class NotifyAction
    {
        public string NotifyType { get; set; }
        public string Title { get; set; }
        public string TargetForm { get; set; }
        public string TargetFormParam { get; set; }
        public int FormShowType { get; set; }
        public bool IsActive { get; set; }
    }
}
