/*
 * Gathers fixed column names as string constants so code that names these columns shares one
 * spelling. Because they are const, each value is copied into calling code when that code
 * compiles.
 */
using Net2AFASSyncServer.DAO;
using Net2Base.DAO;
namespace AfasSyncClient {
	public class ColumnNames {
		public const string AccessIsBlockedColumn = "AccessIsBlocked";
		public const string AccessLevelColumn = "AccessLevel";
		public const string AlarmUserColumn = "AlarmUser";
		public const string AntiPassbackUserColumn = "AntiPassbackUser";
		public const string CardColumn = "Card";
		public const string DepartmentColumn = "Department";
		public const string ExpiresEndColumn = "ExpiresEnd";
		public const string PinColumn = "PIN";
		public const string ValidFromColumn = "ValidFrom";
		public const string LicensePlateColumn = "LicensePlate";
	}
}
