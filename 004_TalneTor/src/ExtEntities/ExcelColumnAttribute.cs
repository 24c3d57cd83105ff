using System;

namespace TalneTor.ExtEntities
{
    /// <summary>
    /// Names the sheet column (header text) a property is read from; ExcelImporter matches Name
    /// after Trim.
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
