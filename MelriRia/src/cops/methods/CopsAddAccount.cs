/*
 * Creates a tax account, or a new tax year under a given account id, together with its detail
 * record. The first addAccount fills in a default entity code and requests a new account id by
 * passing -1. The second rejects an id, tax year and type combination that is already present. It
 * then inserts the acct row, a detail row and the acct_detail link in one transaction. Both
 * overloads return [success, acctId, detailId].
 */
using System;
using System.Collections;
using System.Linq;
using System.Configuration;
using Collector.DataAccess.MySql;
using MySql.Data.MySqlClient;
using MelriRia.cops.sql;

namespace MelriRia.cops.methods
{
    public class CopsAddAccount
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static ArrayList addAccount(string token, string auth, ACCT_TYPES acctType, string name, string ico, string addr1, string addr2, string city, string state, string zip, DateTime date, int taxYear, int entityCode, string township, bool commercial)
        {
            if (entityCode == 0)
            {
                // An entityCode of 0 is replaced by the key whose value sorts first in
                // sqlCollector.entityCodes; an empty collection makes First throw before anything
                // is written.
                entityCode = sqlCollector.entityCodes.OrderBy(x => x.Value).First().Key;
            }
            return addAccount(token, auth, -1, acctType, name, ico, addr1, addr2, city, state, zip, date, taxYear, entityCode, township, commercial);
        }

        public static ArrayList addAccount(string token, string auth, int acctId, ACCT_TYPES acctType, string name, string ico, string addr1, string addr2, string city, string state, string zip, DateTime date, int taxYear, int entityCode, string township, bool commercial)
        {
            //RETURN OBJECTS
            bool returnSuccess = false;
            int returnDetailId = -1;
            ArrayList returnList = new ArrayList();

            // This lookup runs before the connection opens and outside the transaction; a taken id
            // returns [false, acctId, -1] with nothing written.
            if (acctNumberIsTaken(acctId, taxYear, (int)acctType))
            {
                returnList.Insert(0, returnSuccess);
                returnList.Insert(1, acctId);
                returnList.Insert(2, returnDetailId);

                return returnList;
            }

            MySqlConnection mysqlConnection = new MySqlConnection(mysqlTracxConn);
            MySqlCommand cmdObj = new MySqlCommand();
            try
            {
                mysqlConnection.Open();

                cmdObj.Connection = mysqlConnection;

                MySqlTransaction sqlTrans = mysqlConnection.BeginTransaction();
                cmdObj.Transaction = sqlTrans;

                // The object is built on both paths, because insertIntoAcct_Detail takes it even
                // when an explicit account id is used.
                CopsInsertAcct acct = new CopsInsertAcct();
                acct.acctType = acctType;
                acct.name = name;
                acct.ico = ico;
                acct.addr1 = addr1;
                acct.addr2 = addr2;
                acct.city = city;
                acct.state = state;
                acct.zip = zip;
                acct.date = date;

                // -1 asks insertIntoAcct to create an account and return its id; any other id is
                // passed through along with an empty trailing argument.
                if (acctId == -1)
                    acctId = CopsInserts.insertIntoAcct(cmdObj, acct);
                else
                    acctId = CopsInserts.insertIntoAcct(cmdObj, acctId, acctType, name, ico, addr1, addr2, city, state, zip, date, "");
               
                // Order matters: the link insert needs both the detail id from this insert and the
                // account id from the step above.
                returnDetailId = CopsInserts.insertIntoDetail(cmdObj, taxYear, entityCode, township, commercial);
                CopsInserts.insertIntoAcct_Detail(cmdObj, returnDetailId, acctId, acctType, acct);
                
                sqlTrans.Commit();
                returnSuccess = true;

            }
            catch (Exception e)
            {
                // After a rollback, acctId and returnDetailId may hold ids from inserts that were
                // undone, so callers must check the success flag first.
                returnSuccess = false;
                //Abort entire insert process if an exception occurs
                if (cmdObj.Transaction != null)
                    cmdObj.Transaction.Rollback();

                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (mysqlConnection.State == System.Data.ConnectionState.Open)
                {
                    mysqlConnection.Close();
                }
            }

            returnList.Insert(0, returnSuccess);
            returnList.Insert(1, acctId);
            returnList.Insert(2, returnDetailId);
            return returnList;
        }

        /// <summary>
        /// Returns true when the DAO gives back a record with a nonzero AccountId for this id, tax
        /// year and type number.
        /// </summary>
        public static bool acctNumberIsTaken(int id, int taxyear, int type)
        {
            var acctDetailDao = new PersistenceFactory("tracx").GetAccountDetailDao();
            var acct = acctDetailDao.Get(id, taxyear, type);

            if (acct.AccountId != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
