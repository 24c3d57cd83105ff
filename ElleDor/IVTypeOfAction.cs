/*
 * A serializable lookup record with an int key, a string-typed FK_TransactionTypeId, a name, a
 * nullable inactive flag and audit fields. Its empty constructor leaves every property at its
 * default.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVTypeOfAction
    {
        public int TypeId { get; set; }
        public string FK_TransactionTypeId { get; set; }
        public string TypeName { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        public IVTypeOfAction()
        {
        }
    }
}
