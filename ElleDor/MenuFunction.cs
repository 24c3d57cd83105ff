/*
 * Describes one menu entry: its MVC and API controller and action names, route id, display
 * settings such as icon, CSS class, width and image, plus status, sort order and audit fields.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// One screen of the menu, keyed by a string Id; Parrent names the parent entry.
    /// </summary>
    [Serializable]
    public class MenuFunction
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string ControllerName { get; set; }
        public string AcctionName { get; set; }
        public string ControllerNameApi { get; set; }
        public string AcctionNameApi { get; set; }
        public string RouteId { get; set; }
        /// <summary>
        /// IsMenu and IsPublic are separate flags, so an entry can be public without being shown as
        /// a menu item, or the reverse.
        /// </summary>
        public bool IsMenu { get; set; }
        public bool IsPublic { get; set; }
        public string Icon { get; set; }
        public string CssClass { get; set; }
        public string Parrent { get; set; }
        public int Status { get; set; }
        public System.DateTime CreateDate { get; set; }
        public int SortIndex { get; set; }
        public string Note { get; set; }
        public int ProjectUsed { get; set; }
        public string FK_MenuGroup { get; set; }
        public int MenuWidth { get; set; }
        /// <summary>
        /// MenuImageName and FK_MenuImage are both strings, so an image can be given by name, by
        /// key, or both.
        /// </summary>
        public string MenuImageName { get; set; }
        public string FK_MenuImage { get; set; }
        public string CreateUser { get; set; }
        public string UpdateUser { get; set; }
        public int FormShowType { get; set; }
        public int PrivateIp { get; set; }
    }
}
