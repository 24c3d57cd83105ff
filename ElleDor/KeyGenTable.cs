/*
 * A serializable record of a string key, a byte array, two ints and a note. Its constructor sets
 * nothing.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class KeyGenTable
    {
        public KeyGenTable()
        {
        }

        public string Id { get; set; }
        public byte[] RowVersion { get; set; }
        public int Value { get; set; }
        public int Padding { get; set; }
        public string GhiChu { get; set; }
    }
}
