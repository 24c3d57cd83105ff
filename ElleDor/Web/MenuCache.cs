namespace ElleDor.Web
{
    /// <summary>
    /// One child entry of a MenuCacheItem (MenuList).
    /// </summary>
    public partial class MenuCache
    {
    }
}
