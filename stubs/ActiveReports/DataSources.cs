// Stand-in for DataDynamics.ActiveReports.DataSources.OleDBDataSource (ActiveReports 3): a query
// over OLE DB that Run() fills into a table when it is the report's data source.
namespace DataDynamics.ActiveReports.DataSources
{
    public class OleDBDataSource
    {
        public string ConnectionString { get; set; }
        public string SQL { get; set; }
    }
}
