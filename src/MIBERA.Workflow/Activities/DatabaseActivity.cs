/*
 * Calls a stored procedure on a MySQL or MariaDB server as one workflow step and closes at once,
 * opening and disposing its connection within the call. Each entry of ParameterBindings becomes a
 * named parameter whose value is read from the binding when the step runs. When ExecuteDataset is
 * set, the results go into a new DataSet; RowsAffected is filled either way.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Data;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.Data;
    using MySqlConnector;

    // Runs the stored procedure CommandText with one parameter a binding.
    public class DatabaseActivity : Activity
    {
        public DatabaseActivity()
        {
            this.ParameterBindings = new WorkflowParameterBindingCollection(this);
        }

        public string CommandText { get; set; }

        public ConnectionString ConnectionString { get; set; }

        public WorkflowParameterBindingCollection ParameterBindings { get; private set; }

        public bool ExecuteDataset { get; set; }

        public DataSet DataSet { get; set; }

        public string SourceTable { get; set; }

        public int RowsAffected { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Any other type code stops the step with NotSupportedException before a connection is
            // made.
            if (this.ConnectionString.DatasourceType != 1)
            {
                throw new NotSupportedException("Datasource type " + this.ConnectionString.DatasourceType + " is not supported.");
            }
            using (MySqlConnection connection = new MySqlConnection(this.ConnectionString.ConnectionStringText))
            {
                MySqlCommand command = new MySqlCommand(this.CommandText, connection);
                // With this command type, CommandText is the procedure's name, not SQL text.
                command.CommandType = CommandType.StoredProcedure;
                foreach (WorkflowParameterBinding binding in this.ParameterBindings)
                {
                    // Reading Value resolves a binding set on it at this moment, so the parameter
                    // takes the bound property's current value.
                    command.Parameters.AddWithValue(binding.ParameterName, binding.Value);
                }
                connection.Open();
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    if (this.ExecuteDataset)
                    {
                        this.DataSet = new DataSet();
                        // A null SourceTable falls back to the table name "Table".
                        this.DataSet.Load(reader, LoadOption.OverwriteChanges, this.SourceTable ?? "Table");
                    }
                    // Read before the reader is disposed, and after Load has consumed it when a
                    // DataSet was asked for.
                    this.RowsAffected = reader.RecordsAffected;
                }
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
