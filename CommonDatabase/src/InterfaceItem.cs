/*
 * Wraps one INTERFACE row and, separately, a list of all INTERFACE rows, reading them through
 * ICommonDatabase and writing the single row back. Get by interface number or by protocol puts the
 * first match in DBInterfaceRecord, and throws InterfaceNotFound when nothing matches.
 * ChangeErrorReceived stamps the error dates, marks the row modified and sets the request to
 * Update. Save writes only when CommonContract.ValidateRequestDatabase accepts the row's
 * IsModified flag and the current request. The parameterless constructor leaves the database, log
 * manager and both properties null, so apart from LoadAllObjects every call needs the two-argument
 * constructor.
 */
using System;
using System.Collections.Generic;
using Belsatra;
using CommonInterfaces;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class InterfaceItem : IInterfaceItem
    {
        #region attributes
        /// <summary>
        /// Starts as Unknown; in this class only ChangeErrorReceived changes it, so after a plain
        /// Get, Save still passes Unknown to the validation.
        /// </summary>
        private RequestEnum request = RequestEnum.Unknown;
        private readonly ICommonDatabase dataBase;
        private readonly ICommonLogManager logManager;
        #endregion

        #region properties
        public INTERFACE DBInterfaceRecord { get; set; }
        public List<INTERFACE> DBInterfaces { get; private set; }
        #endregion

        #region constructors

        /// <summary>
        /// InterfaceItem object without initializing the contract
        /// </summary>

        public InterfaceItem()
        {
        }

        /// <summary>
        /// InterfaceItem object with the contract initialized
        /// </summary>

        public InterfaceItem(ICommonLogManager logManager, ICommonDatabase dataBase)
        {
            // Both dependencies are required; the message is the EmptyCode text with the names of
            // the two arguments appended.
            if (dataBase == null || logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager");

            this.logManager = logManager;
            this.dataBase = dataBase;
            // Both properties start non-null, so callers can read them before any load.
            DBInterfaceRecord = new INTERFACE();
            DBInterfaces = new List<INTERFACE>();
        }

        #endregion

        #region services

        public void ChangeErrorReceived(DateTime errorReceivedDate)
        {
            // Both error fields get the same instant, and together with the IsModified flag and
            // the Update request they form the input Save validates.
            DBInterfaceRecord.ERROR_LAST_RECEIVE_DATE = errorReceivedDate;
            DBInterfaceRecord.ERROR_RECEIVE_TIME = errorReceivedDate;
            DBInterfaceRecord.IsModified = true;
            request = RequestEnum.Update;
        }

        public void Get(int interfaceNumber)
        {
            //Access the data base
            var myDBInterface = dataBase.LoadAllObjects<INTERFACE>(item => item.INTERFACE_NUMBER.Equals(interfaceNumber));
            // Only the first match is used; an empty result becomes null, which makes
            // LoadInterface throw with the number in the message.
            LoadInterface(interfaceNumber, myDBInterface.Count > 0 ? myDBInterface[0] : null);
        }

        /// <summary>
        /// Runs the same null check and assignment as Get on a row the caller supplies, without
        /// touching the database.
        /// </summary>
        public void LoadInterfaceUnitTest(int interfaceNumber, INTERFACE myDBInterface)
        {
            LoadInterface(interfaceNumber, myDBInterface);
        }

        /// <summary>
        /// On null it throws and leaves the current DBInterfaceRecord as it was.
        /// </summary>
        private void LoadInterface(int interfaceNumber, INTERFACE myDBInterface)
        {
            //Validate the information
            if (myDBInterface != null)
                DBInterfaceRecord = myDBInterface;
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfaceNotFound, interfaceNumber.ToString()));
        }

        /// <summary>
        /// With no database, as after the parameterless constructor, nothing happens and
        /// DBInterfaces keeps its current value.
        /// </summary>
        public void LoadAllObjects()
        {
            //Access the data base
            if (dataBase != null)
                DBInterfaces = dataBase.LoadAllObjects<INTERFACE>(null);
        }

        /// <summary>
        /// The Protocol value is converted to its integer so it can be compared with the numeric
        /// PROTOCOL column; the first match wins.
        /// </summary>
        public void Get(Protocol protocol)
        {
            //Access the data base
            var myDBInterface = dataBase.LoadAllObjects<INTERFACE>(item => item.PROTOCOL.Equals(Convert.ToInt32(protocol)));

            //Validate the information
            if (myDBInterface != null && myDBInterface.Count > 0)
                DBInterfaceRecord = myDBInterface[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfaceNotFound, protocol.ToString()));
        }

        public void Save(bool isCommit = true) //Compose the message to save
        {
            //Compose contract name for save
            var contractName = CommonContract.ComposeUpdatingMessage(DBInterfaceRecord.INTERFACE_NUMBER, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Interface));

            //Validate the save
            if (!CommonContract.ValidateRequestDatabase(DBInterfaceRecord.IsModified, request))
                return;

            // isCommit is passed through unchanged; the success log below is written only if this
            // call returns without throwing.
            dataBase.SaveObject<INTERFACE>(DBInterfaceRecord, isCommit);

            //Compose log for save
            if (logManager != null)
                logManager.LogProblem(null, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, contractName), ErrorOrigin.ServiceOrigin);

        }
        #endregion
    }
}
