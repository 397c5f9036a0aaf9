using Belsatra;
using CommonDatabase;
using Infragistics.Win.UltraWinTree;
using LormeRa;
using System;
using System.Threading;
using System.Xml;

namespace hXmlConfig
{
    /// <summary>
    /// Controller behind the XML configuration tab: it opens the web API's configuration file
    /// (ICommonRegistry.GetXMLFilename), shows the hotel whose number is the DSN's serial number, and
    /// duplicates or deletes hotels and interfaces, saving the file after each change. When it creates the
    /// database itself, SetParameters takes the DSN's write lock and ExitWriteLock releases it.
    /// </summary>
    public class ControllerXmlConfigTab
    {
        #region Attributes

        private IXmlConfigTab view;
        private ICommonDatabase dataBase;
        private ICommonRegistry commonRegistry;
        private TreeConfig treeConfig;
        private bool ownDataBase;
        private ReaderWriterLockSlim readerWriterLock = null;
        private int serialNumber;

        #endregion

        #region Constructor

        public ControllerXmlConfigTab(IXmlConfigTab view, ICommonDatabase dataBase = null, ICommonRegistry commonRegistry = null, TreeConfig treeConfig = null)
        {
            if (view == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ClassParamIsNull, "ControllerXmlConfigTab"));

            this.view = view;
            view.SetController(this);
            this.dataBase = dataBase;
            this.ownDataBase = dataBase == null;
            this.commonRegistry = commonRegistry ?? new CommonRegistry();
            this.treeConfig = treeConfig;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the serial number of the DSN's hotel, the number of its hotel in the file.
        /// </summary>
        public void SetParameters(string dsn, string language, int? inUserCode, bool isAuthorizedUser)
        {
            if (ownDataBase)
            {
                dataBase = new Database(new CommonFile(), commonRegistry, new ConnectionString(new RegistryManagement()));
                readerWriterLock = dataBase.GetLock(dsn);
                readerWriterLock.EnterWriteLock();
                dataBase.SetConnectionString(dsn, true);
            }
            ConfigurationItem configurationItem = new ConfigurationItem(dataBase);
            configurationItem.GetConfiguration();
            serialNumber = configurationItem.Configuration.SERIAL_NUMBER;
        }

        /// <summary>
        /// Loads the file into the tree, the other hotels hidden, and expands it.
        /// </summary>
        public void Scan(TreeNodesCollection nodes)
        {
            treeConfig = new TreeConfig(commonRegistry.GetXMLFilename());
            treeConfig.OpenFile();
            treeConfig.LoadByDsn(nodes, serialNumber);
            view.ExpandTree();
        }

        public void DuplicateTreeNode(UltraTreeNode node)
        {
            treeConfig.DuplicateTreeNode(node);
        }

        /// <summary>
        /// Removes the node's element from the file and the node from the tree, then saves.
        /// </summary>
        public void DeleteTreeNode(UltraTreeNode node)
        {
            XmlPropertyGrid tag = node.Tag as XmlPropertyGrid;
            if (tag == null || tag.XmlChildNode.ParentNode == null || node.Parent == null)
                return;

            XmlNode xmlNode = tag.XmlChildNode;
            xmlNode.ParentNode.RemoveChild(xmlNode);
            node.Parent.Nodes.Remove(node);
            treeConfig.SaveXml();
        }

        /// <summary>
        /// Releases the lock; a lock not held (or none) is ignored.
        /// </summary>
        public void ExitWriteLock()
        {
            try
            {
                readerWriterLock.ExitWriteLock();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
