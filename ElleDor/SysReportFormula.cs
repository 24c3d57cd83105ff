/*
 * Serializable formula entry with a string id, a common field string, the creator, the create date
 * and an optional inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysReportFormula
    {
        public string Id { get; set; }
        public string CommonField { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
    }
}
