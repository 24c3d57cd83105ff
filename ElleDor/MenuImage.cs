/*
 * A serializable record that holds an image as a string, with a string key, a name and creation
 * data.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MenuImage
    {
        public string Id { get; set; }
        public string FullName { get; set; }
        public string ImageString { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
    }
}
