/*
 * Entry point. It logs a start message, calls SetService with the executing assembly and two
 * strings, installs an AfasSyncLogic, and then passes the arguments to HandleMain.
 */
using Text;
using Net2AFASSyncServer.DAO;
using Net2Base.DAO;
using Net2SrvBase;
using System.Reflection;
namespace AfasSyncClient {
	internal class SyncProgram : BaseProgram<SyncSettings> {
		static void Main(string[] args) {
			m_logger.Debug(StringTable.GetString0());
			SetService(Assembly.GetExecutingAssembly(), StringTable.GetString1(), StringTable.GetString2());
			SetLogic(new AfasSyncLogic());
			HandleMain(args);
		}
	}
}
