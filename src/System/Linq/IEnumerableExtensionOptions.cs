/*
 * A settable option bag declared in System.Linq, so any file importing that namespace can use it.
 */
using System.Collections.Generic;

namespace System.Linq
{
    public class IEnumerableExtensionOptions
    {
        public bool UsePropertiesForColumns { get; set; }
        /// <summary>
        /// Only this flag starts true; the other flags start false, and the lists and dictionary
        /// start null.
        /// </summary>
        public bool ShowHeaderRow { get; set; } = true;
        public bool FillInNulls { get; set; }
        public List<string> ExcludeList { get; set; }
        public List<string> IncludeList { get; set; }
        public Dictionary<string, string> FieldNameChange { get; set; }
    }
}
