/*
 * A named, typed value; ImportPageActivity uses it as the default for the workflow property of
 * that name.
 */
namespace MIBERA.Workflow.Data
{
    public enum ParameterType
    {
        String
    }

    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public object Value { get; set; }
    }
}
