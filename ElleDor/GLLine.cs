/*
 * Describes one production line, keyed by a text Id, with update and creation stamps and an
 * Inactive flag.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Production line, keyed by a text Id.
    /// </summary>
    [Serializable]
    public class GLLine
    {
        /// <summary>
        /// GLOrder.FK_GLLine is a string of the same type and refers to this key.
        /// </summary>
        public string Id { get; set; }
        public string LineName { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }
        public string UserUpdate { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
    }
}
