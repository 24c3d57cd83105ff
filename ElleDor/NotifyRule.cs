/*
 * A serializable rule record with an int key, notify type, recipient type and value strings, an
 * active flag and a description.
 */
using System;

namespace ElleDor
{
    [Serializable()]

    public class NotifyRule
    {
        public int RuleID { get; set; }
        public string NotifyType { get; set; }
        public string RecipientType { get; set; }
        public string RecipientValue { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
    }
}
