// Stand-in for Windows Workflow Foundation 3: dependency properties and their bindings.
namespace System.Workflow.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class DependencyProperty
    {
        private DependencyProperty(Type propertyType)
        {
            this.PropertyType = propertyType;
        }

        public Type PropertyType { get; private set; }

        /// <summary>
        /// The name and owner type are ignored in this stub, unlike WF3, which records them as the
        /// returned property's Name and OwnerType.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(propertyType);
        }
    }

    public class DependencyObject
    {
        private Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        private Dictionary<DependencyProperty, ActivityBind> bindings = new Dictionary<DependencyProperty, ActivityBind>();

        // The activity in whose workflow the bindings of an object that is not an activity resolve.
        internal Activity Owner;

        public object GetValue(DependencyProperty dependencyProperty)
        {
            ActivityBind bind;
            if (this.bindings.TryGetValue(dependencyProperty, out bind))
            {
                return bind.GetRuntimeValue(this as Activity ?? this.Owner);
            }
            object value;
            if (this.values.TryGetValue(dependencyProperty, out value))
            {
                return value;
            }
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            this.bindings[dependencyProperty] = bind;
        }
    }

    public class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        // The property at Path of the activity called Name in the workflow that holds the given activity.
        public object GetRuntimeValue(Activity activity)
        {
            Activity target = ActivityBind.Find(activity.RootActivity, this.Name);
            // Path names one property here; WF3 also follows dotted paths through nested members.
            return target.GetType().GetProperty(this.Path).GetValue(target, null);
        }

        private static Activity Find(Activity activity, string name)
        {
            if (activity.Name == name)
            {
                return activity;
            }
            CompositeActivity composite = activity as CompositeActivity;
            if (composite != null)
            {
                foreach (Activity child in composite.Activities)
                {
                    Activity found = ActivityBind.Find(child, name);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public class WorkflowParameterBinding : DependencyObject
    {
        public static DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(WorkflowParameterBinding));

        public string ParameterName { get; set; }

        public object Value
        {
            get
            {
                return this.GetValue(ValueProperty);
            }
            set
            {
                this.SetValue(ValueProperty, value);
            }
        }
    }

    /// <summary>
    /// A plain collection in this stub, so a repeated ParameterName is kept; WF3's collection is
    /// keyed by ParameterName and rejects duplicates.
    /// </summary>
    public class WorkflowParameterBindingCollection : Collection<WorkflowParameterBinding>
    {
        private Activity owner;

        public WorkflowParameterBindingCollection(Activity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, WorkflowParameterBinding item)
        {
            item.Owner = this.owner;
            base.InsertItem(index, item);
        }
    }
}
