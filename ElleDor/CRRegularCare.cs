/*
 * Lookup keyed by the Guid RegularCareId, matching the type of CRCustomer.FK_RegularCareId. It
 * also holds a name, nullable audit fields, a nullable lowercase inactive flag, and TextColor and
 * BackColor values.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRRegularCare
    {
        public Guid RegularCareId { get; set; }
        public string RegularCareName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public Nullable<bool> inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
    }
}
