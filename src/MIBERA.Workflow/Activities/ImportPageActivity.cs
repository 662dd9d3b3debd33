/*
 * Copies form values into workflow properties in one step and closes at once.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.Data;
    using MIBERA.Workflow.DocumentBase;

    // Imports the submitted form's fields into the workflow's properties of the same names.
    public class ImportPageActivity : DocumentActivity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            IDocument document = (IDocument)this.GetWorkflowProperty("Document");
            foreach (Parameter parameter in this.DynamicProperties)
            {
                string field;
                // The form's value under the parameter's name wins, else the parameter's own
                // Value: with Fields {Amount=50} and parameters Amount (Value 0) and Note (Value
                // "n/a"), Amount becomes "50" and Note "n/a". Each name must be a settable
                // workflow property.
                this.SetWorkflowProperty(parameter.Name, document.Fields.TryGetValue(parameter.Name, out field) ? field : parameter.Value);
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
