/*
 * Reads the directory from an XML file once, in the constructor, and answers lookups by scanning
 * the Employee rows in file order for an exact match on one column.
 */
namespace MIBERA.Workflow.Data
{
    using System;
    using System.Data;

    // The organization directory, a workflow runtime service: one Employee row a person, with
    // UserName, EmployeeName, Email, Position and Manager (the manager's UserName).
    public class Organization
    {
        private DataTable employees;

        public Organization(string fileName)
        {
            DataSet organization = new DataSet();
            organization.ReadXml(fileName);
            this.employees = organization.Tables["Employee"];
        }

        public DataRow Employee(string userName)
        {
            return this.Find("UserName", userName);
        }

        public DataRow EmployeeInPosition(string position)
        {
            return this.Find("Position", position);
        }

        private DataRow Find(string column, string value)
        {
            // The first match wins, so of two employees in one position the earlier row is
            // returned; no match throws InvalidOperationException.
            foreach (DataRow employee in this.employees.Rows)
            {
                // The comparison is exact and case-sensitive; a cell read as DBNull makes the cast
                // throw.
                if ((string)employee[column] == value)
                {
                    return employee;
                }
            }
            throw new InvalidOperationException("The organization holds no employee whose " + column + " is " + value + ".");
        }
    }
}
