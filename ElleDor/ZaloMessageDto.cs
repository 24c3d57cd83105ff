/*
 * Holds a key and a message text as two plain strings.
 */
namespace ElleDor
{
    public class ZaloMessageDto
    {
        public string Key { get; set; }
        public string Message { get; set; }
    }
}
