using System;

namespace TalneTor.ExtEntities
{
    /// <summary>
    /// Names the header of the Excel column that fills the property (ExcelImporter matches it
    /// after Trim).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelColumnAttribute : Attribute
    {
        public string Name { get; set; }

        public ExcelColumnAttribute(string name)
        {
            Name = name;
        }
    }
}
