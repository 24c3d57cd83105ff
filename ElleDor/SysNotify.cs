/*
 * Serializable notification definition keyed by a code string, with a name, a description, a
 * parent code, and nullable settings for reload, interval, company and sub-code checks, show type
 * and toast type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysNotify
    {
        public string NotifyCode { get; set; }
        public string NotifyName { get; set; }
        public string Description { get; set; }
        public string FK_ParrentNotify { get; set; }
        public Nullable<bool> IsReloadData { get; set; }
        /// <summary>
        /// Nullable int, so null is distinct from an interval of 0.
        /// </summary>
        public Nullable<int> Interval { get; set; }
        public Nullable<bool> IsCheckCompany { get; set; }
        public Nullable<int> ShowType { get; set; }
        public Nullable<int> ToastType { get; set; }
        public Nullable<bool> IsCheckSubCode { get; set; }
    }
}
