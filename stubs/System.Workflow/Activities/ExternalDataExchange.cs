// Stand-in for Windows Workflow Foundation 3: events raised by the host's services, handed to the
// workflow instance that waits for them.
namespace System.Workflow.Activities
{
    using System;
    using System.Reflection;
    using System.Workflow.Runtime.Hosting;

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }
    }

    public class EventDeliveryFailedException : Exception
    {
        public EventDeliveryFailedException(string message)
            : base(message)
        {
        }
    }

    public class ExternalDataExchangeService : WorkflowRuntimeService
    {
        // Hooks every event of the service's [ExternalDataExchange] interfaces.
        public void AddService(object service)
        {
            // Only hooks the events and keeps no record of the service, unlike WF3, whose
            // ExternalDataExchangeService also holds it for GetService and RemoveService.
            foreach (Type interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    Type eventInterface = interfaceType;
                    string eventName = eventInfo.Name;
                    EventHandler<ExternalDataEventArgs> handler = delegate(object sender, ExternalDataEventArgs e)
                    {
                        this.Runtime.GetWorkflow(e.InstanceId).Deliver(eventInterface, eventName, e);
                    };
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, handler.Target, handler.Method));
                }
            }
        }
    }
}
