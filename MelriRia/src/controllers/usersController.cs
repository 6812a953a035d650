/*
 * Manages login users through sqlCollector: list, fetch by name, add, update and set password. Add
 * and update build a user, reset its permissions and then set the four flags from the request, so
 * any permission those flags do not cover ends up cleared. Update and password changes first load
 * the user by id and return false when the loaded id is -1.
 */
using System.Collections.Generic;
using System.Web.Http;
using MelriRia.businessobjects;

namespace MelriRia.controllers
{
    public class UsersController : System.Web.Http.ApiController
    {
        private Collector.DataContracts.IPersistenceFactory factory;
        public UsersController(Collector.DataContracts.IPersistenceFactory _factory)
        { factory = _factory;}   

        [System.Web.Http.Route("api/users")]
        [System.Web.Http.HttpGet]
        public List<user> loginGetUsers()
        {
            return sqlCollector.getUserList();
        }

        /// <summary>
        /// Has no verb attribute. The string segment is a user name passed to getUserInfo, while
        /// the PUT route of the same shape takes a numeric id.
        /// </summary>
        [System.Web.Http.Route("api/users/{user}")]
        public user loginGetUser(string user)
        {
            return sqlCollector.getUserInfo(user);
        }

        [System.Web.Http.Route("api/users")]
        [System.Web.Http.HttpPost]
        public bool loginAddUserInfo([FromBody] string un, [FromBody] string password,
                                  [FromBody] string fname, [FromBody] string lname, 
                                  [FromBody] string email, [FromBody] bool superAdmin, 
                                  [FromBody] bool clerkAdmin, [FromBody] bool collAdmin,
                                  [FromBody] bool collector
                                  )
        {
            user user = new user();
            user.un = un;
            // Initials take the first letter of each name, so fname and lname must both be
            // non-empty or Substring throws.
            user.initials = fname.Substring(0,1) + lname.Substring(0,1);
            user.pwd = password;
            user.email = email;
            user.fName = fname;
            user.lName = lname;

            user.permissions.reset();
            user.permissions.isAdmin = superAdmin;
            user.permissions.isCollAdmin = collAdmin;
            user.permissions.isClerkAdmin = clerkAdmin;
            user.permissions.isColl = collector;

            sqlCollector.addUser(user);

            // Returns true whenever addUser returns without throwing; addUser's outcome does not
            // affect the reply.
            return (true);
            
        }

        [System.Web.Http.Route("api/users/{id}")]
        [System.Web.Http.HttpPut]
        public bool loginUpdateUserInfo( int id, [FromBody] string un, [FromBody] string password,
                                  [FromBody] string fname, [FromBody] string lname, 
                                  [FromBody] string email, [FromBody] bool superAdmin, 
                                  [FromBody] bool clerkAdmin, [FromBody] bool collAdmin,
                                  [FromBody] bool collector
                                  )
        {

            //first look to see whether user exists
            user user = new user(id);
            if(user.id == -1){
                return false;
            }

            // Only an exact empty string keeps the stored user name; a null un differs from
            // string.Empty and overwrites it.
            if( un != string.Empty)
                user.un = un;

            // Email and password are replaced unconditionally, even with empty values, while the
            // stored first and last names are left as loaded.
            user.email = email;
            user.pwd = password;

            user.permissions.reset();
            user.permissions.isAdmin = superAdmin;
            user.permissions.isCollAdmin = collAdmin;
            user.permissions.isClerkAdmin = clerkAdmin;
            user.permissions.isColl = collector;            
           
            sqlCollector.updateUser(user);

            return (true);
            
        }
        
        [System.Web.Http.Route("api/users/{uid}/setpassword")]
        [System.Web.Http.HttpPost]
        public bool loginUpdateUserPassword( int uid, [FromBody] string password)
        {
            //first look to see whether user exists
            user user = new user(uid);
            if(user.id == -1)
            {
                return false;
            }
            user.pwd = password;
            // Unlike the full update, this reply carries updateUser's own result.
            return(sqlCollector.updateUser(user));
        }
        
    }
}
