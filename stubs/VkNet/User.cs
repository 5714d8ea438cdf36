// Stands in for the VkNet package, which is not served here.
namespace VkNet.Enums.SafetyEnums
{
    public enum Sex
    {
        Unknown,
        Female,
        Male
    }
}

namespace VkNet.Model
{
    public class User
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Bdate { get; set; }
        public string Status { get; set; }
        public VkNet.Enums.SafetyEnums.Sex? Sex { get; set; }
    }
}
