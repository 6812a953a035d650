// Stand-in for PetaPoco (micro-ORM, not served here): the database interface the DAOs hold.
using System;
using System.Collections.Generic;

namespace PetaPoco
{
    /// <summary>
    /// Declares only part of the real PetaPoco IDatabase, which also has paging such as Page and
    /// SkipTake, and Exists.
    /// </summary>
    public interface IDatabase : IDisposable
    {
        void OpenSharedConnection();
        void CloseSharedConnection();

        void BeginTransaction();
        void CompleteTransaction();
        void AbortTransaction();

        int Execute(string sql, params object[] args);
        int Execute(Sql sql);
        T ExecuteScalar<T>(string sql, params object[] args);
        T ExecuteScalar<T>(Sql sql);

        List<T> Fetch<T>(string sql, params object[] args);
        List<T> Fetch<T>(Sql sql);
        IEnumerable<T> Query<T>(string sql, params object[] args);
        IEnumerable<T> Query<T>(Sql sql);
        IEnumerable<T1> Query<T1, T2>(string sql, params object[] args);
        IEnumerable<TRet> Query<T1, T2, TRet>(Func<T1, T2, TRet> cb, string sql, params object[] args);
        IEnumerable<TRet> Query<T1, T2, T3, TRet>(Func<T1, T2, T3, TRet> cb, string sql, params object[] args);
        IEnumerable<TRet> Query<T1, T2, T3, T4, TRet>(Func<T1, T2, T3, T4, TRet> cb, string sql, params object[] args);

        T Single<T>(string sql, params object[] args);
        T Single<T>(Sql sql);
        T SingleOrDefault<T>(string sql, params object[] args);
        T SingleOrDefault<T>(Sql sql);
        T First<T>(string sql, params object[] args);
        T First<T>(Sql sql);
        T FirstOrDefault<T>(string sql, params object[] args);
        T FirstOrDefault<T>(Sql sql);

        object Insert(object poco);
        object Insert(string tableName, object poco);
        object Insert(string tableName, string primaryKeyName, bool autoIncrement, object poco);
        int Update(object poco);
        int Update(string tableName, string primaryKeyName, object poco);
        int Delete(object poco);
        int Delete<T>(object pocoOrPrimaryKey);
        void Save(object poco);
        bool IsNew(object poco);
    }
}
