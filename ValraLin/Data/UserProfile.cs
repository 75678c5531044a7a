/*
 * Process-wide user and software settings; Constants reads Instance for folder paths, and
 * SoftwareId stays -1 until it is set.
 */
namespace ValraLin.Data
{
    public sealed class UserProfile
    {
        public static UserProfile Instance { get; } = new UserProfile();
        public UserProfile()
        {
        }
        public string Username { get; set; } = string.Empty;
        public int SoftwareId { get; set; } = -1;
        public string Version { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
    }
}
