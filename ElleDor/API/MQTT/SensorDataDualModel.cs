/*
 * A data model holding six single-letter-pair integer or float readings and a timestamp.
 */
using System;

namespace ElleDor.API.MQTT
{
    public class SensorDataDualModel
    {
        public int di { get; set; }
        public int oi { get; set; }
        public int si { get; set; }
        public int so { get; set; }
        public int st { get; set; }
        public float tm { get; set; }
        /// <summary>
        /// DateTime carries no explicit time zone here.
        /// </summary>
        public DateTime Timestamp { get; set; }
    }
}
