using System;

namespace PelsaVik.Core.CommonTypes.CustomAttributes
{
    /// <summary>
    /// Names the database table that an enum value stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; private set; }
        public string Description { get; set; }
    }
}
