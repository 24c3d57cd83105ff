/*
 * Serializable grid layout row holding a Guid id, a user id string, a page name, a table id, and
 * the visible columns as a single string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysGridColumnConfig
    {
        public System.Guid Id { get; set; }
        public string FK_UserId { get; set; }
        public string PageName { get; set; }
        public string TableId { get; set; }
        public string VisibleColumns { get; set; }
    }
}
