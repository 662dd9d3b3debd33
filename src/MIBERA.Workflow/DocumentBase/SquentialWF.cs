namespace MIBERA.Workflow.DocumentBase
{
    using System.Workflow.Activities;

    // The base of the product's generated sequential workflows.
    public class SquentialWF : SequentialWorkflowActivity
    {
        /// <summary>
        /// Left unset, this holds Purchase, the first and only Category member.
        /// </summary>
        public Category Category { get; set; }
    }
}
