// Stand-in for Windows Workflow Foundation 3: activities and how they run.
namespace System.Workflow.ComponentModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.Workflow.Runtime;

    public enum ActivityExecutionStatus
    {
        Executing,
        Closed
    }

    public class ActivityExecutionContext
    {
        internal ActivityExecutionContext(WorkflowInstance instance)
        {
            this.Instance = instance;
        }

        internal WorkflowInstance Instance { get; private set; }

        public T GetService<T>()
        {
            return this.Instance.Runtime.GetService<T>();
        }
    }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        // The workflow that holds this activity.
        internal Activity RootActivity
        {
            get
            {
                Activity root = this;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }
                return root;
            }
        }

        // Runs the activity, or goes on with it where it waited: Executing while it waits for an event.
        internal ActivityExecutionStatus Run(ActivityExecutionContext executionContext)
        {
            return this.Execute(executionContext);
        }

        protected virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }

    // Runs its activities one after the other.
    public class CompositeActivity : Activity
    {
        private int current;

        public CompositeActivity()
        {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; private set; }

        /// <summary>
        /// Never checked in this stub, so Activities can always be changed; WF3 refuses changes to
        /// Activities while it is false.
        /// </summary>
        public bool CanModifyActivities { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            while (this.current < this.Activities.Count)
            {
                if (this.Activities[this.current].Run(executionContext) == ActivityExecutionStatus.Executing)
                {
                    return ActivityExecutionStatus.Executing;
                }
                this.current++;
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    public class ActivityCollection : Collection<Activity>
    {
        private CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public class TerminateActivity : Activity
    {
        /// <summary>
        /// Throws to end the run, unlike WF3's TerminateActivity, which terminates the instance
        /// with the text of its Error property.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            throw new InvalidOperationException(this.Name + " was reached.");
        }
    }

    public abstract class ActivityCondition : DependencyObject
    {
        public abstract bool Evaluate(Activity activity);
    }
}
