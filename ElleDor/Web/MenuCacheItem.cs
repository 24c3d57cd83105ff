/*
 * Groups a list of MenuCache entries under one parent with an Id, Icon and ParrentName.
 */
namespace ElleDor.Web
{
    using System.Collections.Generic;

    public partial class MenuCacheItem
    {
        public string Id { get; set; }
        public string Icon { get; set; }
        public string ParrentName { get; set; }
        public List<MenuCache> MenuList { get; set; }
    }
}
