/*
 * Drives Program.Run in-process the way a console user does: the arguments carry the initiator's
 * user name and then form fields as name=value, standard input carries one command per line
 * (approve, reject, assign with a user and a note), and the captured output is compared as text.
 * After a run, most tests read the requisition's row back from the ERP MySQL database through one
 * scalar query to check what the workflow wrote. Those tests first insert a fresh id with
 * NewRequisition, while the first two share PR-1001 and check only the output.
 */
namespace MIBERA.Tests
{
    using System;
    using System.IO;
    using MySqlConnector;
    using Xunit;

    // Runs the start as users do, against the ERP stand-in (stubs/erpdb/start), each test on a requisition of its own.
    public class ProgramTests
    {
        /// <summary>
        /// Opened anew by Query for every statement.
        /// </summary>
        private const string Erp = "Data Source=erpdb.example;User ID=erp;Password=<password>";

        [Fact]
        public void SubmitSendsTheImportedRequisitionToTheInitiatorsDepartmentManager()
        {
            // With no input lines the run ends at the first wait, so only the first handover is
            // printed.
            string output = ProgramTests.Run("", "REQUESTER1", "ctrlRequisitonNumberTBValue=PR-1001", "ctrlresetckeckbox=False");

            Assert.Equal("Requisition PR-1001 is with MANAGER1, who may edit it.\n", output);
        }

        [Fact]
        public void AnInitiatorTheOrganizationDoesNotHoldTerminatesTheWorkflow()
        {
            // SendDocument looks the initiator up in the Organization first, so the run ends at
            // that first send and the approve line produces no output.
            string output = ProgramTests.Run("approve\n", "NOBODY", "ctrlRequisitonNumberTBValue=PR-1001");

            Assert.Equal("The workflow was terminated: The organization holds no employee whose UserName is NOBODY.\n", output);
        }

        [Fact]
        public void ApprovalsWriteTheApproverAndTheAssignmentCompletesTheWorkflow()
        {
            string id = ProgramTests.NewRequisition();

            // Each Run starts a new workflow on the same requisition, so one approve records
            // MANAGER1 and two record APPROVER2.
            ProgramTests.Run("approve\n", "REQUESTER1", "ctrlRequisitonNumberTBValue=" + id);
            Assert.Equal("1 MANAGER1 ", ProgramTests.Row(id));
            ProgramTests.Run("approve\napprove\n", "REQUESTER1", "ctrlRequisitonNumberTBValue=" + id);
            Assert.Equal("1 APPROVER2 ", ProgramTests.Row(id));
            // The first of the six expected handovers is printed before any input is read, and the
            // rest follow the four approvals and the assignment.
            string output = ProgramTests.Run("approve\napprove\napprove\napprove\nassign BUYER1 urgent\n", "REQUESTER1", "ctrlRequisitonNumberTBValue=" + id);

            string with = "Requisition " + id + " is with ";
            Assert.Equal(with + "MANAGER1, who may edit it.\n" + with + "APPROVER2, who may edit it.\n" + with + "HEAD1, who may edit it.\n" + with + "APPROVER1, who may edit it.\n" + with + "HEAD1, who may edit it.\n" + with + "HEAD1, who may edit it.\nThe workflow completed.\n", output);
            // The final row has IS_APPROVED back at 0 and BUYER1 from the assign command as
            // ASSIGNED_USER.
            Assert.Equal("0 MANAGER1 BUYER1", ProgramTests.Row(id));
        }

        [Fact]
        public void ACommandTheWorkflowDoesNotAwaitIsRefusedAndTheWorkflowGoesOn()
        {
            string id = ProgramTests.NewRequisition();

            // The assign arrives while the workflow waits for an approval, so it is refused with a
            // message, and the approve after it still counts as the first approval.
            string output = ProgramTests.Run("assign BUYER1\napprove\n", "REQUESTER1", "ctrlRequisitonNumberTBValue=" + id);

            Assert.Contains("is not waiting for RaiseAssignDocumentWorkflowEvent.\nRequisition " + id + " is with MANAGER1, who may edit it.\nRequisition " + id + " is with APPROVER2, who may edit it.\n", output);
            // ASSIGNED_USER stays empty, which shows that the refused assign wrote nothing.
            Assert.Equal("1 MANAGER1 ", ProgramTests.Row(id));
        }

        [Fact]
        public void RejectWithResetPRResetsTheRequisitionAndTerminates()
        {
            string id = ProgramTests.NewRequisition();

            // The approve records MANAGER1, and then the reject with the box True sets IS_APPROVED
            // back to 0 and ends the run through a terminate activity instead of completing it.
            string output = ProgramTests.Run("approve\nreject\n", "REQUESTER1", "ctrlRequisitonNumberTBValue=" + id, "ctrlresetckeckbox=True");

            Assert.EndsWith("Requisition " + id + " is with MANAGER1, who may edit it.\nThe workflow was terminated: terminateActivity3 was reached.\n", output);
            Assert.Equal("0 MANAGER1 ", ProgramTests.Row(id));
        }

        [Fact]
        public void RejectWithoutResetPRMarksTheRequisitionRejected()
        {
            string notChecked = ProgramTests.NewRequisition();
            // The second requisition is run with no ctrlresetckeckbox argument at all, and it is
            // expected to end in the same row as an explicit False.
            string unposted = ProgramTests.NewRequisition();

            ProgramTests.Run("reject\n", "REQUESTER1", "ctrlRequisitonNumberTBValue=" + notChecked, "ctrlresetckeckbox=False");
            ProgramTests.Run("approve\nreject\n", "REQUESTER1", "ctrlRequisitonNumberTBValue=" + unposted);

            // Even with no approval before it, the reject leaves USERNAME as MANAGER1 and
            // IS_APPROVED as 4.
            Assert.Equal("4 MANAGER1 ", ProgramTests.Row(notChecked));
            Assert.Equal("4 MANAGER1 ", ProgramTests.Row(unposted));
        }

        private static string Run(string input, params string[] args)
        {
            StringWriter output = new StringWriter();
            // Fixing the newline to "\n" keeps the expected texts the same on every platform.
            output.NewLine = "\n";
            Program.Run(args, new StringReader(input), output);
            return output.ToString();
        }

        // A requisition, not yet approved, in the ERP stand-in.
        private static string NewRequisition()
        {
            // The "N" format gives 32 hex digits without hyphens, so every call yields an id of
            // its own.
            string id = "T-" + Guid.NewGuid().ToString("N");
            ProgramTests.Query("INSERT INTO REQUISITIONS (ID) VALUES (@id)", id);
            return id;
        }

        // IS_APPROVED, USERNAME and ASSIGNED_USER of the requisition.
        private static string Row(string id)
        {
            // CONCAT_WS skips NULL arguments, so IFNULL turns them into empty strings to keep all
            // three positions; for example, 1, MANAGER1 and a NULL ASSIGNED_USER give "1 MANAGER1
            // " with a trailing space.
            return ProgramTests.Query("SELECT CONCAT_WS(' ', IS_APPROVED, IFNULL(USERNAME, ''), IFNULL(ASSIGNED_USER, '')) FROM REQUISITIONS WHERE ID = @id", id);
        }

        private static string Query(string sql, string id)
        {
            using (MySqlConnection connection = new MySqlConnection(ProgramTests.Erp))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                command.Parameters.AddWithValue("@id", id);
                // For the INSERT, ExecuteScalar returns null, and for a NULL column it returns
                // DBNull; Convert.ToString turns both into an empty string.
                return Convert.ToString(command.ExecuteScalar());
            }
        }
    }
}
