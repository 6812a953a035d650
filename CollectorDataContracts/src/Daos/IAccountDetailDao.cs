/*
 * Declares access to account detail records, beyond IAccessible<AccountDetailDto>. Get overloads
 * are keyed by account id, account type, tax year, detail id and the IncludePia and IncludeRegular
 * flags. The interface also declares an existence check, record lists for matching by type and
 * year, and a bulk contact update that returns a list of ints. The two Get overloads taking only
 * ints differ by count: two ints return a list, three return one record.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;
using System.Collections;

namespace Collector.DataContracts.Daos
{
    public interface IAccountDetailDao : IAccessible<AccountDetailDto>
    {
        List<AccountDetailDto> Get();
        List<AccountDetailDto> Get(int _accountId, int _accountType);
        List<AccountDetailDto> Get(int _accountId, int _accountType, bool IncludePia, bool IncludeRegular);
        AccountDetailDto GetByDetail(int DetailId);
        AccountDetailDto Get(int AccountToGet, int TaxYearToGet, int AccountType);
        bool accountExists(int AccountToGet, int TaxYearToGet, int AccountType);
        /// <summary>
        /// Returns a non-generic ArrayList, so callers must cast its elements.
        /// </summary>
        ArrayList updateAccountForSpecificDetail(AccountDetailDto dto,int oldAccountId, int userId);
        List<AccountDetailDto> Get(int TaxYear, bool IncludePia, bool IncludeRegular);
        List<detailMatchDto> GetDetailRecordsForMatching(int acctType, int taxYearToMatch);
        List<accountMatchDto> GetAccountRecordsForMatching(int acctType, int taxYearToMatch);
        List<int> batchUpdateContactInfo(List<AccountDetailDto> updatedAccounts, int acctType);
        void Delete(AccountDetailDto dto);
    }
}
