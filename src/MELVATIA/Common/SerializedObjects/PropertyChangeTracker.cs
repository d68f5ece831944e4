/*
 * Records one property's old and new values, turning the InactivatedDateTime and DeletedDateTime
 * timestamps into IsActive and IsDeleted boolean flags.
 */
namespace MELVATIA.Common.SerializedObjects
{
    public class PropertyChangeTracker
    {
        public PropertyChangeTracker()
        {
            Name = "";
        }

        public PropertyChangeTracker(string name, object originalValue, object currentValue, bool isAdded, bool isDeleted)
        {
            Name = name;
            if (Name == "InactivatedDateTime")
            {
                Name = StringConstants.IsActive;
                // A null inactivation time means active, so a null original gives From = true; an
                // added row has no prior state, so From stays null.
                From = isAdded ? null : originalValue == null;
                To = isDeleted ? null : currentValue == null;
            }
            else if (Name == "DeletedDateTime")
            {
                Name = StringConstants.IsDeleted;
                From = isAdded ? null : originalValue != null;
                To = isDeleted ? null : currentValue != null;
            }
            else
            {
                // Added rows leave From null and deleted rows leave To null, whatever values are
                // passed.
                From = isAdded ? null : originalValue;
                To = isDeleted ? null : currentValue;
            }
        }

        public string Name { get; set; }
        public object? From { get; set; }
        public object? To { get; set; }
    }
}
