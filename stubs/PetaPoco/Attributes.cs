// Stand-in for PetaPoco (micro-ORM, not served here): the mapping attributes the code uses.
using System;

namespace PetaPoco
{
    /// <summary>Names the table a POCO maps to; without it the class name is used.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName) { Value = tableName; }
        public string Value { get; private set; }
    }

    /// <summary>Names the primary key column; without it "ID" is used. Auto-increment by default.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string primaryKey) { Value = primaryKey; AutoIncrement = true; }
        public string Value { get; private set; }
        public bool AutoIncrement { get; set; }
    }

    /// <summary>Maps a member to a column of another name.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute() { }
        public ColumnAttribute(string name) { Name = name; }
        public string Name { get; set; }
    }

    /// <summary>A member filled from query results but never written by Insert or Update, nor auto-selected.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ResultColumnAttribute : ColumnAttribute
    {
        public ResultColumnAttribute() { }
        public ResultColumnAttribute(string name) : base(name) { }
    }
}
