/*
 * SQLite row for a camera, with a local Id assigned by auto-increment on insert alongside the
 * camera id, name, password and IP.
 */
using SmartHome.Core.Abstractions.Models;
using SQLite;

namespace SmartHome.Core.Models.Sql
{
	public class CameraTable : ICamera
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public string Name { get; set; }
		public int CameraId { get; set; }
		public string Password { get; set; }
		public string CameraIp { get; set; }
	}
}
