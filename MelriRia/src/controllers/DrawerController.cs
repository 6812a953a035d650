using Collector.DataContracts;

using System.Collections.Generic;
using System.Web.Http;
using System;


namespace MelriRia.controllers
{
    public class DrawerController : ApiController
    {
        IPersistenceFactory factory;

        public DrawerController(IPersistenceFactory _factory)
        {
            this.factory = _factory;
        }

        [Route("api/drawers")]
        [HttpGet]
        public List<string> getAllDrawerIDs()
        {
            return sqlCollector.getDrawerIDs();
        }

        [Route("api/drawers/{drawerid}/{userid}")]
        [HttpGet]
        public drawer isDrawerOpen(string drawerid, int userid)
        {
            return new drawer { id = drawerid, isopen = sqlCollector.isDrawerOpen(userid, drawerid) };
        }

        /// <summary>
        /// Open the drawer entered as the function, all validation of id
        ///     occurs in the database.
        /// </summary>
        /// <param name="drawerid">Drawer to be opened.</param>
        [HttpPut][Route("api/drawers/open/{drawerid}", Name = "OpenDrawer")]
        public int openDrawer(string drawerid, [FromBody] DrawerOpen openDetails)
        {
            drawer d = new drawer();
            d.openCash = openDetails.openCash;
            d.id = drawerid;
            return sqlCollector.openDrawer(openDetails.userUniqueId, d);
        }


        /// <summary>
        /// Send the data up to the drawer to be closed in the database
        /// </summary>
        /// <param name="drawerid">Drawer to be closed</param>
        /// <param name="closeData">Object with close information on it</param>
        [HttpPut]
        [Route("api/drawers/close/{drawerid}", Name = "CloseDrawer")]
        public drawer closeDrawer([FromUri] string drawerid, [FromBody] DrawerClose closeData)
        {
            return sqlCollector.closeDrawer(new drawer { id = drawerid, cash = closeData.cash, credit = closeData.credit, check = closeData.checks, rowId = closeData.rowId, closeUserId = closeData.userId, close = DateTime.Now });
        }


        /// <summary>
        /// Get the amount the drawer needs to close for
        /// </summary>
        /// <param name="drawerid">Drawer to be closed</param>
        [Route("api/drawers/{drawerid}/closeamount", Name = "GetCloseAmount")]
        [HttpGet]
        public drawer getCloseAmt(string drawerid)
        {
            return sqlCollector.getCloseAmount(drawerid);
        }


        /// <summary>
        /// List the drawers that are currently open
        /// </summary>
        [Route("api/drawers/listopen")]
        public List<string> getOpenDrawerIDs()
        {
            return sqlCollector.getOpenDrawerIDs();
        }
    }

    /// <summary>
    /// Object to encapsulate close information for the drawers in the database
    /// </summary>
    public class DrawerClose
    {
        public int rowId;
        public int userId;
        public decimal cash;
        public decimal credit;
        public decimal checks;

        public DrawerClose(int rowId, int userId, decimal cash, decimal credit, decimal checks)
        {
            this.rowId = rowId;
            this.userId = userId;
            this.cash = cash;
            this.credit = credit;
            this.checks = checks;
        }
    }

    public class DrawerOpen
    {
        public DrawerOpen(int userUniqueId, decimal openCash)
        {
            this.userUniqueId = userUniqueId;
            this.openCash = openCash;
        }

        public int userUniqueId { get; set; }
        public decimal openCash { get; set; }
    }

}
