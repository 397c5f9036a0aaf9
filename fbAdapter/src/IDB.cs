/*
 * Declares a data-access contract of raw query text that returns a single value, a DataSet, a
 * count, typed object lists, affected rows or an inserted identity, each with an optional
 * transaction name like those Begin, Commit and Rollback take.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using fbAdapter.ConnectionString;

namespace fbAdapter
{
    public interface IDB
    {
        string GetKey();
        void Begin(string transac);
        void Commit(string transac);
        void Rollback(string transac);
        string GetInfo(string requete, string transac = "");
        DataSet GetDataset(string requete, string transac = "");
        int NumberOf(string requete, string transac = "");
        List<T> LoadAllObjectWithLinq<T>(string tableName, Expression<Func<T, bool>> where = null, Expression<Func<T, object>> orderby = null, string transac = "");
        List<T> LoadAllObject<T>(string requete, string transac = "");
        int ExecuteQuery(string requete, string transac = "");
        object InsertIdentity(string requete, string returningCol, string transac = "");
    }
}
