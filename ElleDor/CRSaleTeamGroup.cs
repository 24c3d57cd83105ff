/*
 * Serializable pair of an integer GroupId and its GroupName.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRSaleTeamGroup
    {
        public int GroupId { get; set; }
        public string GroupName { get; set; }
    }
}
