/*
 * Declares account data access: lookup by id and type, the next account id, and deletion.
 */
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IAccountDao : IAccessible<AccountDto>
    {
        AccountDto Get(int _accountId, int Acct_Type);
        int GetNextAcctid();
        void Delete(AccountDto dto);
     }
}
