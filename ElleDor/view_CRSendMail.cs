/*
 * Holds one mail record: recipient address, send time, subject and body, all as plain settable
 * properties.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSendMail
    {
        public System.Guid Id { get; set; }
        public string SendToEmail { get; set; }
        public System.DateTime SendDate { get; set; }
        public string Subject { get; set; }
        public string BodyMail { get; set; }
}
}
