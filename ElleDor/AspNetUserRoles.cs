/*
 * Serializable pair of a string UserId and a string RoleId, with no separate key and no logic.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class AspNetUserRoles
    {
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
