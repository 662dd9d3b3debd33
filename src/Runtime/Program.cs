/*
 * Builds the document from the command line, wires a workflow runtime with a manual scheduler, the
 * event exchange carrying the document service, and the organization directory, then starts one
 * MyWorkflow instance. With the manual scheduler the workflow advances only inside RunWorkflow, on
 * this thread, so each accepted command raises its event and then runs the instance until it waits
 * again or ends. The completion and termination handlers set ending, which stops the loop.
 */
namespace MIBERA
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using System.Workflow.Runtime.Hosting;
    using MIBERA.Workflow.Data;
    using MIBERA.Workflow.DocumentBase;

    // Hosts MyWorkflow for one submitted form, then takes the users' decisions one a line:
    // approve, reject, assign EMPLOYEE [COMMENTS].
    public class Program
    {
        public static int Main(string[] args)
        {
            return Program.Run(args, Console.In, Console.Out);
        }

        public static int Run(string[] args, TextReader input, TextWriter output)
        {
            // No initiator given: print usage and exit with 1.
            if (args.Length == 0)
            {
                output.WriteLine("Usage: Runtime INITIATOR [FIELD=VALUE ...]");
                return 1;
            }
            Document document = new Document();
            // args[0] is the initiator, so fields start at 1. Splitting at most once keeps later
            // '=' in the value: "Note=a=b" gives Note "a=b", a bare "Flag" gives "", and a
            // repeated name keeps its last value.
            for (int i = 1; i < args.Length; i++)
            {
                string[] field = args[i].Split(new char[] { '=' }, 2);
                document.Fields[field[0]] = field.Length > 1 ? field[1] : "";
            }

            WorkflowRuntime runtime = new WorkflowRuntime();
            ManualWorkflowSchedulerService scheduler = new ManualWorkflowSchedulerService();
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            DocumentService documentService = new DocumentService();
            runtime.AddService(scheduler);
            runtime.AddService(exchange);
            // Hooks the service's events; this must happen before any decision, as raising an
            // unhooked event throws.
            exchange.AddService(documentService);
            // The file beside the program is read now, so a missing or malformed one fails before
            // any workflow starts.
            runtime.AddService(new Organization(Path.Combine(AppContext.BaseDirectory, "Organization.xml")));
            // Non-null once the workflow has completed or been terminated.
            string ending = null;
            runtime.WorkflowCompleted += delegate(object sender, EventArgs e)
            {
                ending = "The workflow completed.";
            };
            runtime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e)
            {
                ending = "The workflow was terminated: " + e.Exception.Message;
            };
            runtime.StartRuntime();

            Guid instanceId = Guid.NewGuid();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Initiator", args[0]);
            parameters.Add("Document", document);
            parameters.Add("WFInstanceID", instanceId);
            // The same id is given to CreateWorkflow and carried by every event, which is how
            // delivery finds this instance; the named values are set as the new workflow's
            // properties.
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), parameters, instanceId);
            MyWorkflow workflow = (MyWorkflow)instance.GetWorkflowDefinition();
            instance.Start();
            // Runs the instance until it first waits for an event or ends, before any input is
            // read.
            scheduler.RunWorkflow(instanceId);
            Program.Print(output, workflow, document, ending);

            string line;
            while (ending == null && (line = input.ReadLine()) != null)
            {
                // At most three words, the last keeping the rest of the line: "assign bob please
                // review" gives employee bob and comments "please review".
                string[] words = line.Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    // Matched on the whole trimmed line, so "approve now" is not a command.
                    if (line.Trim() == "approve")
                    {
                        documentService.ApproveDocument(instanceId, document);
                    }
                    else if (line.Trim() == "reject")
                    {
                        documentService.RejectDocument(instanceId, document);
                    }
                    else if (words.Length > 1 && words[0] == "assign")
                    {
                        documentService.AssignDocument(instanceId, document, words[1], words.Length > 2 ? words[2] : null, null);
                    }
                    else
                    {
                        output.WriteLine("Commands: approve, reject, assign EMPLOYEE [COMMENTS]");
                        // Unknown input neither runs the workflow nor prints its state.
                        continue;
                    }
                    scheduler.RunWorkflow(instanceId);
                }
                catch (EventDeliveryFailedException e)
                {
                    output.WriteLine(e.Message);
                }
                Program.Print(output, workflow, document, ending);
            }
            return 0;
        }

        // Who has the document now, and how the workflow ended if it has.
        private static void Print(TextWriter output, MyWorkflow workflow, IDocument document, string ending)
        {
            // Nothing is said about the holder until some activity has sent the document.
            if (document.AssignedTo != null)
            {
                output.WriteLine("Requisition " + workflow.ctrlRequisitonNumberTBValue + " is with " + document.AssignedTo + (document.AllowEdit ? ", who may edit it." : ", who may only read it."));
            }
            if (ending != null)
            {
                output.WriteLine(ending);
            }
        }
    }
}
