/*
 * Runs a sequential approval workflow for a requisition form submitted through its btnSubmit
 * button. It imports the form's fields, then runs a fixed chain of actor steps and four
 * approve-or-reject waits, and ends with an assignment stored through a stored procedure. Every
 * database step sends the imported requisition number as P_ID. In each wait, an approval lets the
 * sequence continue. A rejection rejects the document, runs a reset or update procedure depending
 * on the "reset PR" rule, runs initiator and manager steps, and terminates the instance.
 */
namespace MIBERA
{
    using MIBERA.Workflow.Activities;
    using MIBERA.Workflow.Data;
    using MIBERA.Workflow.DocumentBase;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;

    /// <summary>
    /// Links the class to the workflow markup file it was built from, identified by path and
    /// checksum.
    /// </summary>
    [WorkflowMarkupSource("C:\\inetpub\\wwwroot\\Workflow\\Runtime\\CurrentWorkflows\\CInetpubwwwrootWorkflowWebUserFormsRequisitionForPurchaseEntry6f99d8eb4acb.aspx.btnSubmit.xoml", "9AD7E6E471C96B4D72492B7CC12A5114")]
    public class MyWorkflow : SquentialWF
    {
        /// <summary>
        /// databaseActivity11, 9, 7 and 4 call WFL_REQUISITIONS_UPDATE with P_IS_APPROVED "4" as
        /// the else branch of one rejection each, while 8, 6, 2 and 1 call WFL_REQUISITIONS_RESET
        /// with "0" under the "reset PR" condition.
        /// </summary>
        private DatabaseActivity databaseActivity11;
        private DatabaseActivity databaseActivity8;
        private DatabaseActivity databaseActivity9;
        private DatabaseActivity databaseActivity6;
        private DatabaseActivity databaseActivity7;
        private DatabaseActivity databaseActivity2;
        private DatabaseActivity databaseActivity4;
        private DatabaseActivity databaseActivity1;
        /// <summary>
        /// Odd-numbered branches carry the "reset PR" condition and are added first to their
        /// IfElseActivity, so the rule is tested before falling through to the unconditioned even
        /// branch; for example, if the rule holds on the second rejection, databaseActivity2 runs
        /// and databaseActivity7 is skipped.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity8;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity7;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity6;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity5;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity4;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity3;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;
        /// <summary>
        /// Ends the instance after a rejection, so later waits and the final assignment are not
        /// reached on that path.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity5;
        /// <summary>
        /// Manager activities 1, 3, 4 and 5 sit in rejection branches after an InitiatorActivity;
        /// like managerActivity2 they bind EmployeeUserName to the workflow's Initiator and use
        /// position "241-Department Manager".
        /// </summary>
        private ManagerActivity managerActivity5;
        private InitiatorActivity initiatorActivity5;
        private System.Workflow.Activities.IfElseActivity ifElseActivity4;
        /// <summary>
        /// Approve and reject activities wait on the IDocumentService events
        /// RaiseApproveDocumentWorkflowEvent and RaiseRejectDocumentWorkflowEvent; their Document
        /// is set to null here.
        /// </summary>
        private RejectDocumentActivity rejectDocumentActivity5;
        private ApproveDocumentActivity approveDocumentActivity5;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity4;
        private ManagerActivity managerActivity4;
        private InitiatorActivity initiatorActivity4;
        private System.Workflow.Activities.IfElseActivity ifElseActivity3;
        private RejectDocumentActivity rejectDocumentActivity4;
        private ApproveDocumentActivity approveDocumentActivity4;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity3;
        private ManagerActivity managerActivity3;
        private InitiatorActivity initiatorActivity3;
        private System.Workflow.Activities.IfElseActivity ifElseActivity2;
        private RejectDocumentActivity rejectDocumentActivity3;
        private DatabaseActivity databaseActivity5;
        private ApproveDocumentActivity approveDocumentActivity3;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        private ManagerActivity managerActivity1;
        private InitiatorActivity initiatorActivity2;
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        private RejectDocumentActivity rejectDocumentActivity2;
        private DatabaseActivity databaseActivity3;
        private ApproveDocumentActivity approveDocumentActivity2;
        /// <summary>
        /// In each ListenActivity the first event-driven child handles approval and the second
        /// handles rejection; only the branch whose event arrives first runs and the other is
        /// cancelled.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity13;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity12;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity10;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity9;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity7;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        /// <summary>
        /// Last step of the sequence: calls WFL_REQUISITIONS_ASSIGNMENT with a fifth parameter,
        /// P_ASSIGNED_USER, bound to assignDocumentActivity1.EmployeeName, so it must stay after
        /// that activity.
        /// </summary>
        private DatabaseActivity databaseActivity10;
        /// <summary>
        /// Waits for RaiseAssignDocumentWorkflowEvent; its EmployeeName starts as null and is the
        /// value databaseActivity10 reads.
        /// </summary>
        private AssignDocumentActivity assignDocumentActivity1;
        private PositionActivity positionActivity2;
        private InitiatorActivity initiatorActivity1;
        /// <summary>
        /// The four waits run in the order listenActivity2, 3, 4, 5; only the first two write an
        /// approval to the database (P_IS_APPROVED "1"), the last two only approve the document.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity5;
        /// <summary>
        /// Fixed-user steps placed between waits; employeeActivity1.UserName is also the P_USERNAME
        /// of databaseActivity5.
        /// </summary>
        private EmployeeActivity employeeActivity3;
        private System.Workflow.Activities.ListenActivity listenActivity4;
        /// <summary>
        /// Both position activities use "221-Procurement Section Head"; positionActivity1 precedes
        /// listenActivity4 and positionActivity2 precedes the assignment.
        /// </summary>
        private PositionActivity positionActivity1;
        private System.Workflow.Activities.ListenActivity listenActivity3;
        private EmployeeActivity employeeActivity1;
        private System.Workflow.Activities.ListenActivity listenActivity2;
        /// <summary>
        /// Resolves the department manager of Initiator before the first wait; its ManagerUserName
        /// is the P_USERNAME for every database step except databaseActivity5.
        /// </summary>
        private ManagerActivity managerActivity2;
        /// <summary>
        /// Runs first and declares six form fields as string parameters with empty defaults; their
        /// names match the dependency properties at the end of the class, and
        /// ctrlRequisitonNumberTBValue is what every database step binds to P_ID.
        /// </summary>
        private ImportPageActivity importPageActivity1;

        /// <summary>
        /// Builds the whole activity tree; no other member of the class adds activities.
        /// </summary>
        public MyWorkflow()
        {
            InitializeComponent();
        }

        #region Designer generated code


        /// <summary>
        /// CanModifyActivities is true only while children are added and reset to false at the end,
        /// locking the tree. The order of Activities.Add on the root is the order the sequence
        /// executes.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ConnectionString connectionString1 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding1 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding2 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding3 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding4 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString2 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding5 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding6 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding7 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding8 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString3 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind5 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding9 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding10 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind6 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding11 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding12 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString4 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind7 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding13 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding14 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind8 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding15 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding16 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString5 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind9 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding17 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding18 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind10 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding19 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding20 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString6 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind11 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding21 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding22 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind12 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding23 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding24 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString7 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind13 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding25 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding26 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind14 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding27 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding28 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString8 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind15 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding29 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding30 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind16 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding31 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding32 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            RuleConditionReference ruleConditionReference1 = new RuleConditionReference();
            RuleConditionReference ruleConditionReference2 = new RuleConditionReference();
            RuleConditionReference ruleConditionReference3 = new RuleConditionReference();
            RuleConditionReference ruleConditionReference4 = new RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activityBind17 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activityBind18 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activityBind19 = new System.Workflow.ComponentModel.ActivityBind();
            ConnectionString connectionString9 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind20 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding33 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding34 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind21 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding35 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding36 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind22 = new System.Workflow.ComponentModel.ActivityBind();
            ConnectionString connectionString10 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind23 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding37 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding38 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind24 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding39 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding40 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            ConnectionString connectionString11 = new ConnectionString();
            System.Workflow.ComponentModel.ActivityBind activityBind25 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding41 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding42 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind26 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding43 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding44 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind27 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowParameterBinding45 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activityBind28 = new System.Workflow.ComponentModel.ActivityBind();
            Parameter parameter1 = new Parameter();
            Parameter parameter2 = new Parameter();
            Parameter parameter3 = new Parameter();
            Parameter parameter4 = new Parameter();
            Parameter parameter5 = new Parameter();
            Parameter parameter6 = new Parameter();
            System.Collections.Generic.List<Parameter> list = new System.Collections.Generic.List<Parameter>();
            this.databaseActivity11 = new DatabaseActivity();
            this.databaseActivity8 = new DatabaseActivity();
            this.databaseActivity9 = new DatabaseActivity();
            this.databaseActivity6 = new DatabaseActivity();
            this.databaseActivity7 = new DatabaseActivity();
            this.databaseActivity2 = new DatabaseActivity();
            this.databaseActivity4 = new DatabaseActivity();
            this.databaseActivity1 = new DatabaseActivity();
            this.ifElseBranchActivity8 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity7 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity6 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity5 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity4 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity3 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.terminateActivity5 = new System.Workflow.ComponentModel.TerminateActivity();
            this.managerActivity5 = new ManagerActivity();
            this.initiatorActivity5 = new InitiatorActivity();
            this.ifElseActivity4 = new System.Workflow.Activities.IfElseActivity();
            this.rejectDocumentActivity5 = new RejectDocumentActivity();
            this.approveDocumentActivity5 = new ApproveDocumentActivity();
            this.terminateActivity4 = new System.Workflow.ComponentModel.TerminateActivity();
            this.managerActivity4 = new ManagerActivity();
            this.initiatorActivity4 = new InitiatorActivity();
            this.ifElseActivity3 = new System.Workflow.Activities.IfElseActivity();
            this.rejectDocumentActivity4 = new RejectDocumentActivity();
            this.approveDocumentActivity4 = new ApproveDocumentActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.managerActivity3 = new ManagerActivity();
            this.initiatorActivity3 = new InitiatorActivity();
            this.ifElseActivity2 = new System.Workflow.Activities.IfElseActivity();
            this.rejectDocumentActivity3 = new RejectDocumentActivity();
            this.databaseActivity5 = new DatabaseActivity();
            this.approveDocumentActivity3 = new ApproveDocumentActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.managerActivity1 = new ManagerActivity();
            this.initiatorActivity2 = new InitiatorActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.rejectDocumentActivity2 = new RejectDocumentActivity();
            this.databaseActivity3 = new DatabaseActivity();
            this.approveDocumentActivity2 = new ApproveDocumentActivity();
            this.eventDrivenActivity13 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity12 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity10 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity9 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.databaseActivity10 = new DatabaseActivity();
            this.assignDocumentActivity1 = new AssignDocumentActivity();
            this.positionActivity2 = new PositionActivity();
            this.initiatorActivity1 = new InitiatorActivity();
            this.listenActivity5 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity3 = new EmployeeActivity();
            this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
            this.positionActivity1 = new PositionActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new EmployeeActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.managerActivity2 = new ManagerActivity();
            this.importPageActivity1 = new ImportPageActivity();
            // 
            // databaseActivity11
            // 
            this.databaseActivity11.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionString1.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString1.DatasourceType = 1;
            connectionString1.Name = "";
            this.databaseActivity11.ConnectionString = connectionString1;
            this.databaseActivity11.DataSet = null;
            this.databaseActivity11.ExecuteDataset = true;
            this.databaseActivity11.Name = "databaseActivity11";
            activityBind1.Name = "MyWorkflow";
            activityBind1.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding1.ParameterName = "P_ID";
            workflowParameterBinding1.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind1)));
            workflowParameterBinding2.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding2.Value = ((object)("4"));
            activityBind2.Name = "managerActivity2";
            activityBind2.Path = "ManagerUserName";
            workflowParameterBinding3.ParameterName = "P_USERNAME";
            workflowParameterBinding3.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind2)));
            workflowParameterBinding4.ParameterName = "P_NOTE";
            workflowParameterBinding4.Value = ((object)("null"));
            this.databaseActivity11.ParameterBindings.Add(workflowParameterBinding1);
            this.databaseActivity11.ParameterBindings.Add(workflowParameterBinding2);
            this.databaseActivity11.ParameterBindings.Add(workflowParameterBinding3);
            this.databaseActivity11.ParameterBindings.Add(workflowParameterBinding4);
            this.databaseActivity11.RowsAffected = 0;
            this.databaseActivity11.SourceTable = null;
            // 
            // databaseActivity8
            // 
            this.databaseActivity8.CommandText = "WFL_REQUISITIONS_RESET";
            connectionString2.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString2.DatasourceType = 1;
            connectionString2.Name = "";
            this.databaseActivity8.ConnectionString = connectionString2;
            this.databaseActivity8.DataSet = null;
            this.databaseActivity8.ExecuteDataset = true;
            this.databaseActivity8.Name = "databaseActivity8";
            activityBind3.Name = "MyWorkflow";
            activityBind3.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding5.ParameterName = "P_ID";
            workflowParameterBinding5.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind3)));
            workflowParameterBinding6.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding6.Value = ((object)("0"));
            activityBind4.Name = "managerActivity2";
            activityBind4.Path = "ManagerUserName";
            workflowParameterBinding7.ParameterName = "P_USERNAME";
            workflowParameterBinding7.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind4)));
            workflowParameterBinding8.ParameterName = "P_NOTE";
            workflowParameterBinding8.Value = ((object)("null"));
            this.databaseActivity8.ParameterBindings.Add(workflowParameterBinding5);
            this.databaseActivity8.ParameterBindings.Add(workflowParameterBinding6);
            this.databaseActivity8.ParameterBindings.Add(workflowParameterBinding7);
            this.databaseActivity8.ParameterBindings.Add(workflowParameterBinding8);
            this.databaseActivity8.RowsAffected = 0;
            this.databaseActivity8.SourceTable = null;
            // 
            // databaseActivity9
            // 
            this.databaseActivity9.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionString3.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString3.DatasourceType = 1;
            connectionString3.Name = "";
            this.databaseActivity9.ConnectionString = connectionString3;
            this.databaseActivity9.DataSet = null;
            this.databaseActivity9.ExecuteDataset = true;
            this.databaseActivity9.Name = "databaseActivity9";
            activityBind5.Name = "MyWorkflow";
            activityBind5.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding9.ParameterName = "P_ID";
            workflowParameterBinding9.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind5)));
            workflowParameterBinding10.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding10.Value = ((object)("4"));
            activityBind6.Name = "managerActivity2";
            activityBind6.Path = "ManagerUserName";
            workflowParameterBinding11.ParameterName = "P_USERNAME";
            workflowParameterBinding11.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind6)));
            workflowParameterBinding12.ParameterName = "P_NOTE";
            workflowParameterBinding12.Value = ((object)("null"));
            this.databaseActivity9.ParameterBindings.Add(workflowParameterBinding9);
            this.databaseActivity9.ParameterBindings.Add(workflowParameterBinding10);
            this.databaseActivity9.ParameterBindings.Add(workflowParameterBinding11);
            this.databaseActivity9.ParameterBindings.Add(workflowParameterBinding12);
            this.databaseActivity9.RowsAffected = 0;
            this.databaseActivity9.SourceTable = null;
            // 
            // databaseActivity6
            // 
            this.databaseActivity6.CommandText = "WFL_REQUISITIONS_RESET";
            connectionString4.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString4.DatasourceType = 1;
            connectionString4.Name = "";
            this.databaseActivity6.ConnectionString = connectionString4;
            this.databaseActivity6.DataSet = null;
            this.databaseActivity6.ExecuteDataset = true;
            this.databaseActivity6.Name = "databaseActivity6";
            activityBind7.Name = "MyWorkflow";
            activityBind7.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding13.ParameterName = "P_ID";
            workflowParameterBinding13.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind7)));
            workflowParameterBinding14.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding14.Value = ((object)("0"));
            activityBind8.Name = "managerActivity2";
            activityBind8.Path = "ManagerUserName";
            workflowParameterBinding15.ParameterName = "P_USERNAME";
            workflowParameterBinding15.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind8)));
            workflowParameterBinding16.ParameterName = "P_NOTE";
            workflowParameterBinding16.Value = ((object)("null"));
            this.databaseActivity6.ParameterBindings.Add(workflowParameterBinding13);
            this.databaseActivity6.ParameterBindings.Add(workflowParameterBinding14);
            this.databaseActivity6.ParameterBindings.Add(workflowParameterBinding15);
            this.databaseActivity6.ParameterBindings.Add(workflowParameterBinding16);
            this.databaseActivity6.RowsAffected = 0;
            this.databaseActivity6.SourceTable = null;
            // 
            // databaseActivity7
            // 
            this.databaseActivity7.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionString5.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString5.DatasourceType = 1;
            connectionString5.Name = "";
            this.databaseActivity7.ConnectionString = connectionString5;
            this.databaseActivity7.DataSet = null;
            this.databaseActivity7.ExecuteDataset = true;
            this.databaseActivity7.Name = "databaseActivity7";
            activityBind9.Name = "MyWorkflow";
            activityBind9.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding17.ParameterName = "P_ID";
            workflowParameterBinding17.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind9)));
            workflowParameterBinding18.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding18.Value = ((object)("4"));
            activityBind10.Name = "managerActivity2";
            activityBind10.Path = "ManagerUserName";
            workflowParameterBinding19.ParameterName = "P_USERNAME";
            workflowParameterBinding19.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind10)));
            workflowParameterBinding20.ParameterName = "P_NOTE";
            workflowParameterBinding20.Value = ((object)("null"));
            this.databaseActivity7.ParameterBindings.Add(workflowParameterBinding17);
            this.databaseActivity7.ParameterBindings.Add(workflowParameterBinding18);
            this.databaseActivity7.ParameterBindings.Add(workflowParameterBinding19);
            this.databaseActivity7.ParameterBindings.Add(workflowParameterBinding20);
            this.databaseActivity7.RowsAffected = 0;
            this.databaseActivity7.SourceTable = null;
            // 
            // databaseActivity2
            // 
            this.databaseActivity2.CommandText = "WFL_REQUISITIONS_RESET";
            connectionString6.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString6.DatasourceType = 1;
            connectionString6.Name = "";
            this.databaseActivity2.ConnectionString = connectionString6;
            this.databaseActivity2.DataSet = null;
            this.databaseActivity2.ExecuteDataset = true;
            this.databaseActivity2.Name = "databaseActivity2";
            activityBind11.Name = "MyWorkflow";
            activityBind11.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding21.ParameterName = "P_ID";
            workflowParameterBinding21.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind11)));
            workflowParameterBinding22.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding22.Value = ((object)("0"));
            activityBind12.Name = "managerActivity2";
            activityBind12.Path = "ManagerUserName";
            workflowParameterBinding23.ParameterName = "P_USERNAME";
            workflowParameterBinding23.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind12)));
            workflowParameterBinding24.ParameterName = "P_NOTE";
            workflowParameterBinding24.Value = ((object)("null"));
            this.databaseActivity2.ParameterBindings.Add(workflowParameterBinding21);
            this.databaseActivity2.ParameterBindings.Add(workflowParameterBinding22);
            this.databaseActivity2.ParameterBindings.Add(workflowParameterBinding23);
            this.databaseActivity2.ParameterBindings.Add(workflowParameterBinding24);
            this.databaseActivity2.RowsAffected = 0;
            this.databaseActivity2.SourceTable = null;
            // 
            // databaseActivity4
            // 
            this.databaseActivity4.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionString7.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString7.DatasourceType = 1;
            connectionString7.Name = "";
            this.databaseActivity4.ConnectionString = connectionString7;
            this.databaseActivity4.DataSet = null;
            this.databaseActivity4.ExecuteDataset = true;
            this.databaseActivity4.Name = "databaseActivity4";
            activityBind13.Name = "MyWorkflow";
            activityBind13.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding25.ParameterName = "P_ID";
            workflowParameterBinding25.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind13)));
            workflowParameterBinding26.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding26.Value = ((object)("4"));
            activityBind14.Name = "managerActivity2";
            activityBind14.Path = "ManagerUserName";
            workflowParameterBinding27.ParameterName = "P_USERNAME";
            workflowParameterBinding27.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind14)));
            workflowParameterBinding28.ParameterName = "P_NOTE";
            workflowParameterBinding28.Value = ((object)("null"));
            this.databaseActivity4.ParameterBindings.Add(workflowParameterBinding25);
            this.databaseActivity4.ParameterBindings.Add(workflowParameterBinding26);
            this.databaseActivity4.ParameterBindings.Add(workflowParameterBinding27);
            this.databaseActivity4.ParameterBindings.Add(workflowParameterBinding28);
            this.databaseActivity4.RowsAffected = 0;
            this.databaseActivity4.SourceTable = null;
            // 
            // databaseActivity1
            // 
            this.databaseActivity1.CommandText = "WFL_REQUISITIONS_RESET";
            connectionString8.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString8.DatasourceType = 1;
            connectionString8.Name = "";
            this.databaseActivity1.ConnectionString = connectionString8;
            this.databaseActivity1.DataSet = null;
            this.databaseActivity1.ExecuteDataset = true;
            this.databaseActivity1.Name = "databaseActivity1";
            activityBind15.Name = "MyWorkflow";
            activityBind15.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding29.ParameterName = "P_ID";
            workflowParameterBinding29.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind15)));
            workflowParameterBinding30.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding30.Value = ((object)("0"));
            activityBind16.Name = "managerActivity2";
            activityBind16.Path = "ManagerUserName";
            workflowParameterBinding31.ParameterName = "P_USERNAME";
            workflowParameterBinding31.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind16)));
            workflowParameterBinding32.ParameterName = "P_NOTE";
            workflowParameterBinding32.Value = ((object)("null"));
            this.databaseActivity1.ParameterBindings.Add(workflowParameterBinding29);
            this.databaseActivity1.ParameterBindings.Add(workflowParameterBinding30);
            this.databaseActivity1.ParameterBindings.Add(workflowParameterBinding31);
            this.databaseActivity1.ParameterBindings.Add(workflowParameterBinding32);
            this.databaseActivity1.RowsAffected = 0;
            this.databaseActivity1.SourceTable = null;
            // 
            // ifElseBranchActivity8
            // 
            this.ifElseBranchActivity8.Activities.Add(this.databaseActivity11);
            this.ifElseBranchActivity8.Name = "ifElseBranchActivity8";
            // 
            // ifElseBranchActivity7
            // 
            this.ifElseBranchActivity7.Activities.Add(this.databaseActivity8);
            ruleConditionReference1.ConditionName = "reset PR";
            this.ifElseBranchActivity7.Condition = ruleConditionReference1;
            this.ifElseBranchActivity7.Name = "ifElseBranchActivity7";
            // 
            // ifElseBranchActivity6
            // 
            this.ifElseBranchActivity6.Activities.Add(this.databaseActivity9);
            this.ifElseBranchActivity6.Name = "ifElseBranchActivity6";
            // 
            // ifElseBranchActivity5
            // 
            this.ifElseBranchActivity5.Activities.Add(this.databaseActivity6);
            ruleConditionReference2.ConditionName = "reset PR";
            this.ifElseBranchActivity5.Condition = ruleConditionReference2;
            this.ifElseBranchActivity5.Name = "ifElseBranchActivity5";
            // 
            // ifElseBranchActivity4
            // 
            this.ifElseBranchActivity4.Activities.Add(this.databaseActivity7);
            this.ifElseBranchActivity4.Name = "ifElseBranchActivity4";
            // 
            // ifElseBranchActivity3
            // 
            this.ifElseBranchActivity3.Activities.Add(this.databaseActivity2);
            ruleConditionReference3.ConditionName = "reset PR";
            this.ifElseBranchActivity3.Condition = ruleConditionReference3;
            this.ifElseBranchActivity3.Name = "ifElseBranchActivity3";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.databaseActivity4);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.databaseActivity1);
            ruleConditionReference4.ConditionName = "reset PR";
            this.ifElseBranchActivity1.Condition = ruleConditionReference4;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // terminateActivity5
            // 
            this.terminateActivity5.Name = "terminateActivity5";
            // 
            // managerActivity5
            // 
            activityBind17.Name = "MyWorkflow";
            activityBind17.Path = "Initiator";
            this.managerActivity5.AllowEditOnForm = true;
            this.managerActivity5.ManagerEmail = null;
            this.managerActivity5.ManagerUserName = null;
            this.managerActivity5.Name = "managerActivity5";
            this.managerActivity5.Position = "241-Department Manager";
            this.managerActivity5.SetBinding(ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind17)));
            // 
            // initiatorActivity5
            // 
            this.initiatorActivity5.Name = "initiatorActivity5";
            // 
            // ifElseActivity4
            // 
            this.ifElseActivity4.Activities.Add(this.ifElseBranchActivity7);
            this.ifElseActivity4.Activities.Add(this.ifElseBranchActivity8);
            this.ifElseActivity4.Name = "ifElseActivity4";
            // 
            // rejectDocumentActivity5
            // 
            this.rejectDocumentActivity5.ActionTitle = "Reject";
            this.rejectDocumentActivity5.Document = null;
            this.rejectDocumentActivity5.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity5.Name = "rejectDocumentActivity5";
            // 
            // approveDocumentActivity5
            // 
            this.approveDocumentActivity5.ActionTitle = "Approve";
            this.approveDocumentActivity5.Document = null;
            this.approveDocumentActivity5.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity5.Name = "approveDocumentActivity5";
            // 
            // terminateActivity4
            // 
            this.terminateActivity4.Name = "terminateActivity4";
            // 
            // managerActivity4
            // 
            activityBind18.Name = "MyWorkflow";
            activityBind18.Path = "Initiator";
            this.managerActivity4.AllowEditOnForm = true;
            this.managerActivity4.ManagerEmail = null;
            this.managerActivity4.ManagerUserName = null;
            this.managerActivity4.Name = "managerActivity4";
            this.managerActivity4.Position = "241-Department Manager";
            this.managerActivity4.SetBinding(ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind18)));
            // 
            // initiatorActivity4
            // 
            this.initiatorActivity4.Name = "initiatorActivity4";
            // 
            // ifElseActivity3
            // 
            this.ifElseActivity3.Activities.Add(this.ifElseBranchActivity5);
            this.ifElseActivity3.Activities.Add(this.ifElseBranchActivity6);
            this.ifElseActivity3.Name = "ifElseActivity3";
            // 
            // rejectDocumentActivity4
            // 
            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
            // 
            // approveDocumentActivity4
            // 
            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // managerActivity3
            // 
            activityBind19.Name = "MyWorkflow";
            activityBind19.Path = "Initiator";
            this.managerActivity3.AllowEditOnForm = true;
            this.managerActivity3.ManagerEmail = null;
            this.managerActivity3.ManagerUserName = null;
            this.managerActivity3.Name = "managerActivity3";
            this.managerActivity3.Position = "241-Department Manager";
            this.managerActivity3.SetBinding(ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind19)));
            // 
            // initiatorActivity3
            // 
            this.initiatorActivity3.Name = "initiatorActivity3";
            // 
            // ifElseActivity2
            // 
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity3);
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity4);
            this.ifElseActivity2.Name = "ifElseActivity2";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // databaseActivity5
            // 
            this.databaseActivity5.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionString9.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString9.DatasourceType = 1;
            connectionString9.Name = "";
            this.databaseActivity5.ConnectionString = connectionString9;
            this.databaseActivity5.DataSet = null;
            this.databaseActivity5.ExecuteDataset = true;
            this.databaseActivity5.Name = "databaseActivity5";
            activityBind20.Name = "MyWorkflow";
            activityBind20.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding33.ParameterName = "P_ID";
            workflowParameterBinding33.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind20)));
            workflowParameterBinding34.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding34.Value = ((object)("1"));
            activityBind21.Name = "employeeActivity1";
            activityBind21.Path = "UserName";
            workflowParameterBinding35.ParameterName = "P_USERNAME";
            workflowParameterBinding35.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind21)));
            workflowParameterBinding36.ParameterName = "P_NOTE";
            workflowParameterBinding36.Value = ((object)("null"));
            this.databaseActivity5.ParameterBindings.Add(workflowParameterBinding33);
            this.databaseActivity5.ParameterBindings.Add(workflowParameterBinding34);
            this.databaseActivity5.ParameterBindings.Add(workflowParameterBinding35);
            this.databaseActivity5.ParameterBindings.Add(workflowParameterBinding36);
            this.databaseActivity5.RowsAffected = 0;
            this.databaseActivity5.SourceTable = null;
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // managerActivity1
            // 
            activityBind22.Name = "MyWorkflow";
            activityBind22.Path = "Initiator";
            this.managerActivity1.AllowEditOnForm = true;
            this.managerActivity1.ManagerEmail = null;
            this.managerActivity1.ManagerUserName = null;
            this.managerActivity1.Name = "managerActivity1";
            this.managerActivity1.Position = "241-Department Manager";
            this.managerActivity1.SetBinding(ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind22)));
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // databaseActivity3
            // 
            this.databaseActivity3.CommandText = "WFL_REQUISITIONS_UPDATE";
            connectionString10.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString10.DatasourceType = 1;
            connectionString10.Name = "";
            this.databaseActivity3.ConnectionString = connectionString10;
            this.databaseActivity3.DataSet = null;
            this.databaseActivity3.ExecuteDataset = true;
            this.databaseActivity3.Name = "databaseActivity3";
            activityBind23.Name = "MyWorkflow";
            activityBind23.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding37.ParameterName = "P_ID";
            workflowParameterBinding37.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind23)));
            workflowParameterBinding38.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding38.Value = ((object)("1"));
            activityBind24.Name = "managerActivity2";
            activityBind24.Path = "ManagerUserName";
            workflowParameterBinding39.ParameterName = "P_USERNAME";
            workflowParameterBinding39.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind24)));
            workflowParameterBinding40.ParameterName = "P_NOTE";
            workflowParameterBinding40.Value = ((object)("null"));
            this.databaseActivity3.ParameterBindings.Add(workflowParameterBinding37);
            this.databaseActivity3.ParameterBindings.Add(workflowParameterBinding38);
            this.databaseActivity3.ParameterBindings.Add(workflowParameterBinding39);
            this.databaseActivity3.ParameterBindings.Add(workflowParameterBinding40);
            this.databaseActivity3.RowsAffected = 0;
            this.databaseActivity3.SourceTable = null;
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity13
            // 
            this.eventDrivenActivity13.Activities.Add(this.rejectDocumentActivity5);
            this.eventDrivenActivity13.Activities.Add(this.ifElseActivity4);
            this.eventDrivenActivity13.Activities.Add(this.initiatorActivity5);
            this.eventDrivenActivity13.Activities.Add(this.managerActivity5);
            this.eventDrivenActivity13.Activities.Add(this.terminateActivity5);
            this.eventDrivenActivity13.Name = "eventDrivenActivity13";
            // 
            // eventDrivenActivity12
            // 
            this.eventDrivenActivity12.Activities.Add(this.approveDocumentActivity5);
            this.eventDrivenActivity12.Name = "eventDrivenActivity12";
            // 
            // eventDrivenActivity10
            // 
            this.eventDrivenActivity10.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity10.Activities.Add(this.ifElseActivity3);
            this.eventDrivenActivity10.Activities.Add(this.initiatorActivity4);
            this.eventDrivenActivity10.Activities.Add(this.managerActivity4);
            this.eventDrivenActivity10.Activities.Add(this.terminateActivity4);
            this.eventDrivenActivity10.Name = "eventDrivenActivity10";
            // 
            // eventDrivenActivity9
            // 
            this.eventDrivenActivity9.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity9.Name = "eventDrivenActivity9";
            // 
            // eventDrivenActivity7
            // 
            this.eventDrivenActivity7.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity7.Activities.Add(this.ifElseActivity2);
            this.eventDrivenActivity7.Activities.Add(this.initiatorActivity3);
            this.eventDrivenActivity7.Activities.Add(this.managerActivity3);
            this.eventDrivenActivity7.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.databaseActivity5);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.ifElseActivity1);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity4.Activities.Add(this.managerActivity1);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Activities.Add(this.databaseActivity3);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // databaseActivity10
            // 
            this.databaseActivity10.CommandText = "WFL_REQUISITIONS_ASSIGNMENT";
            connectionString11.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True;User ID=erp;Password=<password>";
            connectionString11.DatasourceType = 1;
            connectionString11.Name = "";
            this.databaseActivity10.ConnectionString = connectionString11;
            this.databaseActivity10.DataSet = null;
            this.databaseActivity10.ExecuteDataset = true;
            this.databaseActivity10.Name = "databaseActivity10";
            activityBind25.Name = "MyWorkflow";
            activityBind25.Path = "ctrlRequisitonNumberTBValue";
            workflowParameterBinding41.ParameterName = "P_ID";
            workflowParameterBinding41.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind25)));
            workflowParameterBinding42.ParameterName = "P_IS_APPROVED";
            workflowParameterBinding42.Value = ((object)("0"));
            activityBind26.Name = "managerActivity2";
            activityBind26.Path = "ManagerUserName";
            workflowParameterBinding43.ParameterName = "P_USERNAME";
            workflowParameterBinding43.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind26)));
            workflowParameterBinding44.ParameterName = "P_NOTE";
            workflowParameterBinding44.Value = ((object)("null"));
            activityBind27.Name = "assignDocumentActivity1";
            activityBind27.Path = "EmployeeName";
            workflowParameterBinding45.ParameterName = "P_ASSIGNED_USER";
            workflowParameterBinding45.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind27)));
            this.databaseActivity10.ParameterBindings.Add(workflowParameterBinding41);
            this.databaseActivity10.ParameterBindings.Add(workflowParameterBinding42);
            this.databaseActivity10.ParameterBindings.Add(workflowParameterBinding43);
            this.databaseActivity10.ParameterBindings.Add(workflowParameterBinding44);
            this.databaseActivity10.ParameterBindings.Add(workflowParameterBinding45);
            this.databaseActivity10.RowsAffected = 0;
            this.databaseActivity10.SourceTable = null;
            // 
            // assignDocumentActivity1
            // 
            this.assignDocumentActivity1.Document = null;
            this.assignDocumentActivity1.EmployeeName = null;
            this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
            this.assignDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.assignDocumentActivity1.Name = "assignDocumentActivity1";
            this.assignDocumentActivity1.sAttachments = null;
            this.assignDocumentActivity1.sComments = null;
            // 
            // positionActivity2
            // 
            this.positionActivity2.AllowEditOnForm = true;
            this.positionActivity2.Name = "positionActivity2";
            this.positionActivity2.Position = "221-Procurement Section Head";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // listenActivity5
            // 
            this.listenActivity5.Activities.Add(this.eventDrivenActivity12);
            this.listenActivity5.Activities.Add(this.eventDrivenActivity13);
            this.listenActivity5.Name = "listenActivity5";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.AllowEditOnForm = true;
            this.employeeActivity3.EmployeeName = "Approver One";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "approver.one@company.example";
            this.employeeActivity3.UserName = "APPROVER1";
            // 
            // listenActivity4
            // 
            this.listenActivity4.Activities.Add(this.eventDrivenActivity9);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity10);
            this.listenActivity4.Name = "listenActivity4";
            // 
            // positionActivity1
            // 
            this.positionActivity1.AllowEditOnForm = true;
            this.positionActivity1.Name = "positionActivity1";
            this.positionActivity1.Position = "221-Procurement Section Head";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.AllowEditOnForm = true;
            this.employeeActivity1.EmployeeName = "Approver Two";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "approver.two@company.example";
            this.employeeActivity1.UserName = "APPROVER2";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // managerActivity2
            // 
            activityBind28.Name = "MyWorkflow";
            activityBind28.Path = "Initiator";
            this.managerActivity2.AllowEditOnForm = true;
            this.managerActivity2.ManagerEmail = null;
            this.managerActivity2.ManagerUserName = null;
            this.managerActivity2.Name = "managerActivity2";
            this.managerActivity2.Position = "241-Department Manager";
            this.managerActivity2.SetBinding(ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind28)));
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "chkDelete";
            parameter1.Type = ParameterType.String;
            parameter1.Value = "";
            parameter2.Name = "ctrlresetckeckbox";
            parameter2.Type = ParameterType.String;
            parameter2.Value = "";
            parameter3.Name = "wfDropDownList12162Text";
            parameter3.Type = ParameterType.String;
            parameter3.Value = "";
            parameter4.Name = "wfDropDownList12162Value";
            parameter4.Type = ParameterType.String;
            parameter4.Value = "";
            parameter5.Name = "ctrlRequisitonNumberTBText";
            parameter5.Type = ParameterType.String;
            parameter5.Value = "";
            parameter6.Name = "ctrlRequisitonNumberTBValue";
            parameter6.Type = ParameterType.String;
            parameter6.Value = "";
            list.Add(parameter1);
            list.Add(parameter2);
            list.Add(parameter3);
            list.Add(parameter4);
            list.Add(parameter5);
            list.Add(parameter6);
            this.importPageActivity1.DynamicProperties = list;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\Web\\UserForms\\RequisitionForPurchaseEntry6f99d8eb4acb.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.managerActivity2);
            this.Activities.Add(this.listenActivity2);
            this.Activities.Add(this.employeeActivity1);
            this.Activities.Add(this.listenActivity3);
            this.Activities.Add(this.positionActivity1);
            this.Activities.Add(this.listenActivity4);
            this.Activities.Add(this.employeeActivity3);
            this.Activities.Add(this.listenActivity5);
            this.Activities.Add(this.initiatorActivity1);
            this.Activities.Add(this.positionActivity2);
            this.Activities.Add(this.assignDocumentActivity1);
            this.Activities.Add(this.databaseActivity10);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Purchase;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;

        }

        #endregion

        /// <summary>
        /// ActivityBind paths name the property ctrlRequisitonNumberTBValue as text, so renaming it
        /// breaks every P_ID binding.
        /// </summary>
        public static DependencyProperty ctrlRequisitonNumberTBValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlRequisitonNumberTBValue", typeof(string), typeof(MyWorkflow));
        public static DependencyProperty ctrlRequisitonNumberTBTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlRequisitonNumberTBText", typeof(string), typeof(MyWorkflow));
        public static DependencyProperty wfDropDownList12162ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfDropDownList12162Value", typeof(string), typeof(MyWorkflow));
        public static DependencyProperty wfDropDownList12162TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfDropDownList12162Text", typeof(string), typeof(MyWorkflow));
        public static DependencyProperty ctrlresetckeckboxProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlresetckeckbox", typeof(string), typeof(MyWorkflow));
        public static DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));

        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(WFInstanceIDProperty, value);
            }
        }

        public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MyWorkflow));
        /// <summary>
        /// Source of the EmployeeUserName binding on each manager activity, so it must be set
        /// before managerActivity2 runs.
        /// </summary>
        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(InitiatorProperty)));
            }
            set
            {
                base.SetValue(InitiatorProperty, value);
            }
        }

        public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MyWorkflow));
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(DocumentProperty)));
            }
            set
            {
                base.SetValue(DocumentProperty, value);
            }
        }

        public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));
        /// <summary>
        /// Requisition number sent as P_ID to each stored procedure call in the workflow.
        /// </summary>
        public string ctrlRequisitonNumberTBValue
        {
            get
            {
                return ((string)(base.GetValue(ctrlRequisitonNumberTBValueProperty)));
            }
            set
            {
                base.SetValue(ctrlRequisitonNumberTBValueProperty, value);
            }
        }

        public string ctrlRequisitonNumberTBText
        {
            get
            {
                return ((string)(base.GetValue(ctrlRequisitonNumberTBTextProperty)));
            }
            set
            {
                base.SetValue(ctrlRequisitonNumberTBTextProperty, value);
            }
        }

        public string wfDropDownList12162Value
        {
            get
            {
                return ((string)(base.GetValue(wfDropDownList12162ValueProperty)));
            }
            set
            {
                base.SetValue(wfDropDownList12162ValueProperty, value);
            }
        }

        public string wfDropDownList12162Text
        {
            get
            {
                return ((string)(base.GetValue(wfDropDownList12162TextProperty)));
            }
            set
            {
                base.SetValue(wfDropDownList12162TextProperty, value);
            }
        }

        public string ctrlresetckeckbox
        {
            get
            {
                return ((string)(base.GetValue(ctrlresetckeckboxProperty)));
            }
            set
            {
                base.SetValue(ctrlresetckeckboxProperty, value);
            }
        }

        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(chkDeleteProperty)));
            }
            set
            {
                base.SetValue(chkDeleteProperty, value);
            }
        }
    }
}
