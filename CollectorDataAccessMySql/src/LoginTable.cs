/*
 * Maps one row of the login table and copies it to and from LoginDto. The DTO constructor fills a
 * row object for PetaPoco to write, and asDto hands every stored value back out. The role flags
 * and the credential strings move through unchanged in both directions.
 */
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("login")]
    [PrimaryKey("id")]
    public class LoginTable
    {

        /// <summary>
        /// The key here is a string, while most other tables in this assembly use an int id.
        /// </summary>
        public string id { get; set; }
        public string un { get; set; }
        /// <summary>
        /// pwd is copied as is in both directions; nothing in this class transforms or compares it.
        /// </summary>
        public string pwd { get; set; }
        public string lastLogin { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Each role is its own bool column, so one login can hold several roles at once or none at
        /// all.
        /// </summary>
        public bool isSuperAdmin { get; set; }
        public bool isCollAdmin { get; set; }

        public bool isClerkAdmin { get; set; }
        public bool isCollector { get; set; }
        public bool isAssessor { get; set; }

        public LoginTable()
        {

        }
        public LoginDto asDto()
        {
            return new LoginDto()
            {
                id = this.id,
                un = this.un,
                pwd = this.pwd,
                lastLogin = this.lastLogin,
                firstName = this.firstName,
                lastName = this.lastName,
                email = this.email,
                isSuperAdmin = this.isSuperAdmin,
                isCollAdmin = this.isCollAdmin,
                isClerkAdmin = this.isClerkAdmin,
                isCollector = this.isCollector,
                isAssessor = this.isAssessor
            };
        }
        /// <summary>
        /// Builds a row object from a DTO for saving; a null dto throws on the first property read.
        /// </summary>
        public LoginTable(LoginDto dto)
        {
            this.id = dto.id;
            this.un = dto.un;
            this.pwd = dto.pwd;
            this.lastLogin = dto.lastLogin;
            this.firstName = dto.firstName;
            this.lastName = dto.lastName;
            this.email = dto.email;
            this.isSuperAdmin = dto.isSuperAdmin;
            this.isCollAdmin = dto.isCollAdmin;
            this.isCollAdmin = dto.isCollAdmin;
            this.isClerkAdmin = dto.isClerkAdmin;
            this.isCollector = dto.isCollector;
            this.isAssessor = dto.isAssessor;
        }


    }
}
