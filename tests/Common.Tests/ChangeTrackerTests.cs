/*
 * Checks how a single property change is recorded and how a record change serializes. Inactivation
 * and deletion timestamps become IsActive and IsDeleted flags, while other properties keep their
 * own names and values.
 */
using MELVATIA.Common.SerializedObjects;
using Xunit;

namespace Common.Tests
{
    public class ChangeTrackerTests
    {
        /// <summary>
        /// An added property has no From and a deleted one has no To. IsActive is inverted, so an
        /// added inactivation date gives To false and a deleted one gives From true. IsDeleted
        /// follows the date, so an added deletion date gives To true.
        /// </summary>
        [Theory]
        [InlineData("InactivatedDateTime", null, "2026-03-04", true, false, StringConstants.IsActive, null, false)]
        [InlineData("InactivatedDateTime", null, "2026-03-04", false, true, StringConstants.IsActive, true, null)]
        [InlineData("DeletedDateTime", null, "2026-03-04", true, false, StringConstants.IsDeleted, null, true)]
        [InlineData("DeletedDateTime", null, "2026-03-04", false, true, StringConstants.IsDeleted, false, null)]
        [InlineData("Amount", 1, 2, true, false, "Amount", null, 2)]
        [InlineData("Amount", 1, 2, false, true, "Amount", 1, null)]
        public void PropertyChangeMapsDateTimesToFlagsAndDropsTheMissingSide(string name, object original, object current, bool isAdded, bool isDeleted, string expectedName, object expectedFrom, object expectedTo)
        {
            var change = new PropertyChangeTracker(name, original, current, isAdded, isDeleted);

            Assert.Equal(expectedName, change.Name);
            Assert.Equal(expectedFrom, change.From);
            Assert.Equal(expectedTo, change.To);
        }

        [Fact]
        public void RecordChangeSerializesWithItsIdAndProperties()
        {
            var tracker = new SinglePrimaryKeyObjectChangeTracker { Id = 42 };
            tracker.Properties.Add(new PropertyChangeTracker("InactivatedDateTime", DateTime.Now, null, false, false));

            var json = tracker.SerializeJson();
            var readBack = json.DeserializeJson<SinglePrimaryKeyObjectChangeTracker>();

            // Clearing an inactivation date reads as IsActive going from false to true. The JSON
            // has Id before Properties and no whitespace.
            Assert.Equal("{\"Id\":42,\"Properties\":[{\"Name\":\"IsActive\",\"From\":false,\"To\":true}]}", json);
            Assert.Equal(42, readBack.Id);
            Assert.Equal(StringConstants.IsActive, Assert.Single(readBack.Properties).Name);
        }
    }
}
