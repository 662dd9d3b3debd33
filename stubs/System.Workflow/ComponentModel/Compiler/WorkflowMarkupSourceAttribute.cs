// Stand-in for Windows Workflow Foundation 3: names the markup that a workflow class was generated from.
namespace System.Workflow.ComponentModel.Compiler
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}
