/*
 * Serializable generation settings: a Guid id, table and view names, a title, sort and search
 * strings, an integer form type, a NewLogic flag with a logic name, and child table and view
 * names. It also holds date and type filter strings, a subfolder and a controller name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysGenerationTool
    {
        public System.Guid Id { get; set; }
        public string TableName { get; set; }
        public string ViewName { get; set; }
        public string Title { get; set; }
        public string SortBy { get; set; }
        public string SearchBy { get; set; }
        public int FormType { get; set; }
        public bool NewLogic { get; set; }
        public string LogicName { get; set; }
        public string ChildTable { get; set; }
        public string ChildView { get; set; }
        public string DateFilter { get; set; }
        public string TypeFilter { get; set; }
        public string SubFolder { get; set; }
        public string ControllerName { get; set; }
    }
}
