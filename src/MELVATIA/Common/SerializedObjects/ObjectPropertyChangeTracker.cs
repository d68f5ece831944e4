/*
 * Holds a list of property changes, which the constructor creates empty so callers can add to it
 * at once.
 */
namespace MELVATIA.Common.SerializedObjects
{
    public class ObjectPropertyChangeTracker
    {
        public ObjectPropertyChangeTracker()
        {
            Properties = new List<PropertyChangeTracker>();
        }

        public List<PropertyChangeTracker> Properties { get; set; }
    }
}
