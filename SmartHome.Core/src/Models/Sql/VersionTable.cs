/*
 * SQLite row holding a version number, keyed by Id.
 */
using SQLite;

namespace SmartHome.Core.Models.Sql
{
    public class VersionTable
    {
		[PrimaryKey]
		public int Id { get; set; }
		public int VersionNumber { get; set; }
    }
}
