// Stand-in of the Notification Server's /brareza/asdk.ns/ReportManagementService.asmx (003 and 006 proxies):
// a created report becomes an item in its folder; its query is kept, never run.
namespace NsServer.Services
{
    public class ReportManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.ns/ReportManagementService.asmx" }; } }

        protected override void Register()
        {
            Both("CreateReport", r =>
            {
                var it = Store.Add(r.Need("reportName"), "Report", r.G("folderGuid"));
                it.Sql = r.S("SQLQuery");
                return Details(r, it);
            });
            Both("CreateReportUsingRawSqlQuery", r =>
            {
                var it = Store.Add(r.Need("reportName"), "Report", r.G("folderGuid"));
                it.Description = r.S("reportDescription") ?? "";
                it.Props["DataSourceName"] = r.S("dataSourceName") ?? "";
                it.Sql = r.S("sqlQuery");
                return Details(r, it);
            });
        }
    }
}
