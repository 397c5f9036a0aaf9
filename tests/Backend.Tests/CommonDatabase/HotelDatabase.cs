/*
 * Test fixtures for the CommonDatabase tests. HotelDatabase creates a fresh test database and can
 * run extra SQL on it. It then points a CommonDatabase.Database at that database's connection
 * string and builds an InformationContractLog over that Database. Its Dispose closes the log
 * manager and the Database before disposing the test database. RegistryValue sets one HKLM value
 * for the length of a test and restores it afterwards. Disposable and Disposables turn an action,
 * or several disposables, into one object for a using block.
 */
using System;
using global::CommonDatabase;
using global::LormeRa;
using Microsoft.Win32;
using CommonDb = global::CommonDatabase.Database;

namespace Backend.Tests.CommonDatabase
{
    /// <summary>
    /// A hotel database made from db/schema.sql, opened through CommonDatabase.Database, with the log manager and the
    /// contract log that the items write their progress to.
    /// </summary>
    sealed class HotelDatabase : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();
        public readonly CommonDb Database = new CommonDb(new CommonFile(), new CommonRegistry(), new ConnectionString(new RegistryManagement()));
        public readonly CommonLogManager LogManager = new CommonLogManager(new CommonFile(), new CommonRegistry());
        public readonly InformationContractLog Log;

        public HotelDatabase(string sql = null)
        {
            // Extra SQL runs on the raw test database before the Database is pointed at it; null
            // skips it.
            if (sql != null) Db.Execute(sql);
            // The connection string is set before Log is built, so the log receives a Database
            // that already targets the test database.
            Database.SetConnectionString(Db.ConnectionString);
            Log = new InformationContractLog(Database, null, null);
        }

        public void Dispose()
        {
            // The log manager and the Database are closed before the test database is disposed,
            // which comes last.
            LogManager.Close();
            Database.Close();
            Db.Dispose();
        }
    }

    /// <summary>Sets a value under HKLM\Software for a test and puts back what was there (a key it made goes).</summary>
    sealed class RegistryValue : IDisposable
    {
        readonly string key, name;
        readonly object saved;
        readonly bool existed;

        public RegistryValue(string key, string name, object value)
        {
            this.key = @"Software\" + key;
            this.name = name;
            // Whether the key existed is recorded before CreateSubKey runs, because CreateSubKey
            // would make the key and hide that fact.
            using (var k = Registry.LocalMachine.OpenSubKey(this.key)) existed = k != null;
            // GetValue returns null when the value is absent, so a null in saved means there was
            // nothing to put back.
            using (var k = Registry.LocalMachine.CreateSubKey(this.key)) { saved = k.GetValue(name); k.SetValue(name, value); }
        }

        public void Dispose()
        {
            // The key was made here, so its whole tree goes; false means no exception if it is
            // already gone.
            if (!existed) { Registry.LocalMachine.DeleteSubKeyTree(key, false); return; }
            using (var k = Registry.LocalMachine.CreateSubKey(key))
                if (saved == null) k.DeleteValue(name, false); else k.SetValue(name, saved);
        }
    }

    sealed class Disposable : IDisposable
    {
        readonly Action dispose;
        public Disposable(Action dispose) { this.dispose = dispose; }
        public void Dispose() => dispose();
    }

    sealed class Disposables : IDisposable
    {
        readonly IDisposable[] items;
        public Disposables(params IDisposable[] items) { this.items = items; }
        /// <summary>
        /// Items are disposed in the order they were passed.
        /// </summary>
        public void Dispose() { foreach (var item in items) item.Dispose(); }
    }
}
