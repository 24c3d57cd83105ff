/*
 * Pairs a string Key with an ErrorCodeEnum value; unlike most records here, it has no Serializable
 * attribute.
 */
namespace ElleDor
{
    public class AtApiError
    {
        public string Key { get; set; }
        public ErrorCodeEnum Error { get; set; }
    }
}
