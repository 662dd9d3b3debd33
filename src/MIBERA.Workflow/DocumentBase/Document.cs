namespace MIBERA.Workflow.DocumentBase
{
    using System.Collections.Generic;

    // A submitted form on its way through a workflow.
    public interface IDocument
    {
        // The form's values by field name.
        Dictionary<string, string> Fields { get; }

        // The user the document is with now.
        string AssignedTo { get; set; }

        // Whether that user may edit the form.
        bool AllowEdit { get; set; }
    }

    public class Document : IDocument
    {
        public Document()
        {
            this.Fields = new Dictionary<string, string>();
        }

        public Dictionary<string, string> Fields { get; private set; }

        public string AssignedTo { get; set; }

        public bool AllowEdit { get; set; }
    }
}
