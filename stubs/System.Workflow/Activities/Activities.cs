// Stand-in for Windows Workflow Foundation 3: the activities that a sequential workflow is made of.
namespace System.Workflow.Activities
{
    using System;
    using System.Workflow.ComponentModel;

    public class SequentialWorkflowActivity : CompositeActivity
    {
    }

    public class EventDrivenActivity : CompositeActivity
    {
    }

    public class IfElseBranchActivity : CompositeActivity
    {
        public ActivityCondition Condition { get; set; }
    }

    // Runs the first branch whose condition holds, or that has none.
    public class IfElseActivity : CompositeActivity
    {
        private Activity chosen;

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (this.chosen == null)
            {
                foreach (IfElseBranchActivity branch in this.Activities)
                {
                    if (branch.Condition == null || branch.Condition.Evaluate(branch))
                    {
                        this.chosen = branch;
                        break;
                    }
                }
                if (this.chosen == null)
                {
                    return ActivityExecutionStatus.Closed;
                }
            }
            return this.chosen.Run(executionContext);
        }
    }

    // Waits for the first event among its branches, then runs the rest of that branch only.
    public class ListenActivity : CompositeActivity
    {
        private Activity chosen;

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (this.chosen == null)
            {
                foreach (EventDrivenActivity branch in this.Activities)
                {
                    if (((HandleExternalEventActivity)branch.Activities[0]).Received != null)
                    {
                        this.chosen = branch;
                    }
                }
                if (this.chosen == null)
                {
                    foreach (EventDrivenActivity branch in this.Activities)
                    {
                        branch.Activities[0].Run(executionContext);
                    }
                    return ActivityExecutionStatus.Executing;
                }
            }
            return this.chosen.Run(executionContext);
        }
    }

    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        // The event's data, once it has been delivered to this activity.
        internal ExternalDataEventArgs Received { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (this.Received == null)
            {
                executionContext.Instance.Wait(this);
                return ActivityExecutionStatus.Executing;
            }
            // Calls only OnInvoked; unlike WF3's HandleExternalEventActivity, this stub has no
            // Invoked event and no ParameterBindings filled from the event's sender and data.
            this.OnInvoked(this.Received);
            return ActivityExecutionStatus.Closed;
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }
    }
}
