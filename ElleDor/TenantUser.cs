/*
 * Serializable link row that joins a tenant id to a user id, both stored as strings.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TenantUser
    {
        public string FkTenantId { get; set; }
        public string FkUserId { get; set; }
    }
}
