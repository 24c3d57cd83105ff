/*
 * Holds a numbered image as raw bytes, with a Caption that defaults to an empty string rather than
 * null.
 */
namespace ElleDor
{
    public class BaseSftpImage
    {
        public int Stt { get; set; }

        public string Caption { get; set; } = "";

        public byte[] ImageBytes { get; set; }
    }
}
