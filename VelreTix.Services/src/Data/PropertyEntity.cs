using SQLite;

namespace VelreTix.Data.Entity
{
    /// <summary>
    /// A named value kept in the local database; the key identifies the row.
    /// </summary>
    public class PropertyEntity
    {
        [PrimaryKey]
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
