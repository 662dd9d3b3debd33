// Stand-in for Windows Workflow Foundation 3: the runtime that hosts workflow instances and their services.
namespace System.Workflow.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime.Hosting;

    /// <summary>
    /// Mimics the workflow runtime on one thread: CreateWorkflow builds the activity, sets its
    /// named properties and registers the instance, Start only marks it scheduled, and RunWorkflow
    /// runs it once per scheduling; Deliver hands an event to a matching waiting activity and
    /// reschedules, while End drops the instance and raises WorkflowCompleted or
    /// WorkflowTerminated.
    /// </summary>
    public class WorkflowTerminatedEventArgs : EventArgs
    {
        internal WorkflowTerminatedEventArgs(Exception exception)
        {
            this.Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public class WorkflowRuntime
    {
        private List<object> services = new List<object>();
        private Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        /// <summary>
        /// The library's WorkflowCompleted event carries WorkflowCompletedEventArgs with the
        /// instance and its output parameters, but this stub raises it with EventArgs.Empty, so
        /// handlers get neither.
        /// </summary>
        public event EventHandler WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            WorkflowRuntimeService runtimeService = service as WorkflowRuntimeService;
            if (runtimeService != null)
            {
                runtimeService.Runtime = this;
            }
            this.services.Add(service);
        }

        public T GetService<T>()
        {
            foreach (object service in this.services)
            {
                if (service is T)
                {
                    return (T)service;
                }
            }
            return default(T);
        }

        // The services are ready as they are added; there is nothing more to start.
        public void StartRuntime()
        {
        }

        // Creates the workflow, setting its public properties of the given names.
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value, null);
            }
            WorkflowInstance instance = new WorkflowInstance(this, instanceId, workflow);
            this.instances.Add(instanceId, instance);
            return instance;
        }

        internal WorkflowInstance GetWorkflow(Guid instanceId)
        {
            WorkflowInstance instance;
            if (!this.instances.TryGetValue(instanceId, out instance))
            {
                throw new EventDeliveryFailedException("No workflow instance " + instanceId + " is running.");
            }
            return instance;
        }

        // The instance has completed, or was terminated by the exception.
        internal void End(WorkflowInstance instance, Exception exception)
        {
            this.instances.Remove(instance.InstanceId);
            if (exception == null && this.WorkflowCompleted != null)
            {
                this.WorkflowCompleted(this, EventArgs.Empty);
            }
            if (exception != null && this.WorkflowTerminated != null)
            {
                this.WorkflowTerminated(this, new WorkflowTerminatedEventArgs(exception));
            }
        }
    }

    public class WorkflowInstance
    {
        private Activity workflow;
        private List<HandleExternalEventActivity> waiting = new List<HandleExternalEventActivity>();
        private bool scheduled;

        internal WorkflowInstance(WorkflowRuntime runtime, Guid instanceId, Activity workflow)
        {
            this.Runtime = runtime;
            this.InstanceId = instanceId;
            this.workflow = workflow;
        }

        public Guid InstanceId { get; private set; }

        internal WorkflowRuntime Runtime { get; private set; }

        public void Start()
        {
            this.scheduled = true;
        }

        public Activity GetWorkflowDefinition()
        {
            return this.workflow;
        }

        internal void Wait(HandleExternalEventActivity activity)
        {
            this.waiting.Add(activity);
        }

        // Hands the event to the activity that waits for it; the instance runs on at the next RunWorkflow.
        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            foreach (HandleExternalEventActivity activity in this.waiting)
            {
                if (activity.InterfaceType == interfaceType && activity.EventName == eventName)
                {
                    activity.Received = e;
                    this.waiting.Clear();
                    this.scheduled = true;
                    return;
                }
            }
            throw new EventDeliveryFailedException("Workflow instance " + this.InstanceId + " is not waiting for " + eventName + ".");
        }

        // Runs the workflow on the caller's thread until it waits for an event or ends.
        internal void Run()
        {
            if (!this.scheduled)
            {
                return;
            }
            this.scheduled = false;
            ActivityExecutionStatus status;
            try
            {
                status = this.workflow.Run(new ActivityExecutionContext(this));
            }
            catch (Exception exception)
            {
                this.Runtime.End(this, exception);
                return;
            }
            if (status == ActivityExecutionStatus.Closed)
            {
                this.Runtime.End(this, null);
            }
        }
    }
}
