/*
 * Loads the single configuration record through the shared database. GetConfiguration clears
 * pending object changes, reads every CONFIGURATION row and keeps the first one in Configuration.
 * Until then Configuration holds the empty instance built by the constructor.
 */
using Belsatra;
using System;
using System.Collections.Generic;

namespace CommonDatabase
{
    public class ConfigurationItem
    {
        private readonly ICommonDatabase database;

        public CONFIGURATION Configuration { get; private set; }

        public ConfigurationItem(ICommonDatabase database)
        {
            this.database = database;
            this.Configuration = new CONFIGURATION();
        }

        /// <summary>
        /// Execute une requête LINQ pour récupérer la liste des configurations.
        /// </summary>
        /// <remarks>La liste ne contient qu'un élément.</remarks>
        public void GetConfiguration()
        {
            database.ClearObjectChange();
            List<CONFIGURATION> ListConfigurationDB = database.LoadAllObjects<CONFIGURATION>();
            // With two or more rows only index 0 is kept. With no rows the previous Configuration
            // value stays as it is and a ConfigurationNotFound message is thrown.
            if (ListConfigurationDB.Count > 0)
                Configuration = ListConfigurationDB[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ConfigurationNotFound));
        }
    }
}
