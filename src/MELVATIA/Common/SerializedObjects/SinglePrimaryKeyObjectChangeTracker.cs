/*
 * Extends ObjectPropertyChangeTracker with one integer Id, set after parameterless construction.
 */
namespace MELVATIA.Common.SerializedObjects
{
    public class SinglePrimaryKeyObjectChangeTracker : ObjectPropertyChangeTracker
    {
        public int Id { get; set; }


        public SinglePrimaryKeyObjectChangeTracker() { }
    }
}
