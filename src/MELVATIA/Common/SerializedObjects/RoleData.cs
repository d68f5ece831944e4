/*
 * Carries a list of role ids; the parameterless constructor leaves it null.
 */
namespace MELVATIA.Common.SerializedObjects
{
    public class RoleData
    {
        public List<int> GrantableRoleIds { get; set; }
        public RoleData()
        {

        }
    }
}
