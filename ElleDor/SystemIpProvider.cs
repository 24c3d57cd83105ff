/*
 * Serializable provider lookup with a ProviderId string and a ProdiverName string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SystemIpProvider
    {
        public string ProviderId { get; set; }
        public string ProdiverName { get; set; }
    }
}
