/*
 * Checks the JSON helpers. A round trip keeps values, and null properties are omitted, so an empty
 * RoleData gives {}. Whitespace-only input returns null from both overloads, and DBNullConverter
 * writes null but refuses to read.
 */
using System.Text.Json;
using MELVATIA.Common.SerializedObjects;
using Xunit;

namespace Common.Tests
{
    public class JsonTests
    {
        [Fact]
        public void RoleDataRoundTripsAndNullPropertiesAreLeftOut()
        {
            var json = new RoleData { GrantableRoleIds = new List<int> { 1, 3 } }.SerializeJson();

            Assert.Equal(new[] { 1, 3 }, json.DeserializeJson<RoleData>().GrantableRoleIds);
            Assert.Equal("{}", new RoleData().SerializeJson());
        }

        [Fact]
        public void BlankJsonGivesDefault()
        {
            Assert.Null(" ".DeserializeJson<RoleData>());
            Assert.Null(" ".DeserializeJson(typeof(RoleData)));
        }

        [Fact]
        public void DBNullIsWrittenAsNullAndIsNotRead()
        {
            var options = new JsonSerializerOptions { Converters = { TextJsonSerializer.DBNullConverter.Instance } };

            Assert.Equal("null", DBNull.Value.SerializeJson(options));
            Assert.Throws<NotSupportedException>(() => "{}".DeserializeJson<DBNull>(options));
        }
    }
}
