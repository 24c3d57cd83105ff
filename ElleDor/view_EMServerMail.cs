/*
 * Holds one mail server's settings as plain auto-properties with no logic. ServerId is a Guid, the
 * same type as view_EMEmailEmployee.FK_ServerMail.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_EMServerMail
    {
        public Guid ServerId { get; set; }

        public string ServerMailName { get; set; }
        public string SmtpUrl { get; set; }
        /// <summary>
        /// Each of the three protocols has a host string, an int port and a bool SSL flag. On a new
        /// instance every port reads 0 and every SSL flag reads false until set.
        /// </summary>
        public int SmtpPort { get; set; }
        public bool SmtpSSL { get; set; }
        public string PopUrl { get; set; }
        public int PopPort { get; set; }
        public bool PopSSL { get; set; }
        public string ImapUrl { get; set; }
        public int ImapPort { get; set; }
        public bool ImapSSL { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// Inactive is a plain bool here, not bool?, so it cannot hold null.
        /// </summary>
        public bool Inactive { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string IPServer { get; set; }
        public string InboxFolder { get; set; }
        public string SentFolder { get; set; }
        public string CompanyGroup { get; set; }
        public string CompanyGroupName { get; set; }
    }
}
