/*
 * Serializable counter record holding a string id, a key value, an integer value and a branch
 * Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class QueueNumber
    {
        public string Id { get; set; }
        public string KeyValue { get; set; }
        /// <summary>
        /// Stored as int, so it holds values up to 2,147,483,647.
        /// </summary>
        public int Value { get; set; }
        public Guid FK_Branch { get; set; }
    }
}
