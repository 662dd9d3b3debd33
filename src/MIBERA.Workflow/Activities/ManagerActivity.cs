/*
 * Finds the nearest manager above EmployeeUserName who holds Position by following the directory's
 * Manager links one at a time, records that person's user name and email, and sends them the
 * document, editable as AllowEditOnForm says. EmployeeUserName is a dependency property so it can
 * carry a binding to another activity's property.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Data;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.Data;

    // Sends the document to the employee's nearest manager in Position.
    public class ManagerActivity : DocumentActivity
    {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(ManagerActivity));

        public string EmployeeUserName
        {
            get
            {
                return ((string)(base.GetValue(EmployeeUserNameProperty)));
            }
            set
            {
                base.SetValue(EmployeeUserNameProperty, value);
            }
        }

        public string Position { get; set; }

        public bool AllowEditOnForm { get; set; }

        public string ManagerUserName { get; set; }

        public string ManagerEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            Organization organization = executionContext.GetService<Organization>();
            DataRow manager = organization.Employee(this.EmployeeUserName);
            // The search starts with the employee's own manager, so the employee is never picked.
            // Example: ann's Manager is bob (Clerk), bob's is cy (Director); with Position
            // Director the loop visits bob, then cy, and stops at cy.
            do
            {
                // An empty Manager ends the chain without a match and stops the step.
                if ((string)manager["Manager"] == "")
                {
                    throw new InvalidOperationException(this.EmployeeUserName + " has no manager in position " + this.Position + ".");
                }
                // Employee throws if the manager's user name has no row of its own.
                manager = organization.Employee((string)manager["Manager"]);
            }
            while ((string)manager["Position"] != this.Position);
            this.ManagerUserName = (string)manager["UserName"];
            this.ManagerEmail = (string)manager["Email"];
            this.SendDocument(executionContext, this.ManagerUserName, this.AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }
}
