/*
 * Login record with user names, credentials and role flags, where every value except the flags is
 * a string.
 */
namespace Collector.DataContracts.Dtos
{
    public class LoginDto
    {
        public string id { get; set; }
        public string un { get; set; }
        public string pwd { get; set; }
        /// <summary>
        /// lastLogin is text here, unlike the DateTime in ApplicationUserDto.
        /// </summary>
        public string lastLogin { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public bool isSuperAdmin { get; set; }
        public bool isCollAdmin { get; set; }
        public bool isClerkAdmin { get; set; }
        public bool isCollector { get; set; }
        public bool isAssessor { get; set; }
    }
}
