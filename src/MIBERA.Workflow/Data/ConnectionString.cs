/*
 * Names a data source and its connection string; DatabaseActivity accepts only type 1.
 */
namespace MIBERA.Workflow.Data
{
    public class ConnectionString
    {
        public string ConnectionStringText { get; set; }

        // 1: the ERP's MySQL/MariaDB server.
        public int DatasourceType { get; set; }

        public string Name { get; set; }
    }
}
