/*
 * Loads an XML file into an XmlDocument and mirrors it into an Infragistics tree, where each XML
 * child node becomes a tree node tagged with an XmlPropertyGrid. The document is written back to
 * the same file whenever a grid raises PropertyChanged or a node is duplicated. OpenFile must run
 * before Load, LoadByDsn, DuplicateTreeNode or SaveXml, since they all use the document it
 * creates. LoadByDsn also hides sibling branches so that only the hotel matching a serial number
 * stays visible.
 */
namespace hXmlConfig
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTree;
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml;

    public class TreeConfig
    {
        /// <summary>
        /// The same path is read by OpenFile and overwritten by SaveXml.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Stays null until OpenFile runs.
        /// </summary>
        private XmlDocument xmlDoc;

        public TreeConfig(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Walks the XML depth-first and adds one tree node per child node, keyed by a fresh GUID
        /// so that keys never collide. Attributes are not part of ChildNodes, so they get no tree
        /// nodes.
        /// </summary>
        public void AddTreeViewChildNodes(TreeNodesCollection parent_nodes, XmlNode xml_node)
        {
            foreach (XmlNode node in xml_node.ChildNodes)
            {
                Guid guid = Guid.NewGuid();
                UltraTreeNode treeNode;
                // Text nodes are labelled with their value, and every other node with its name.
                if (node.NodeType == XmlNodeType.Text)
                {
                    treeNode = parent_nodes.Add(guid.ToString(), node.Value);
                    treeNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.False;
                    XmlPropertyGrid grid = new XmlPropertyGrid(treeNode, node);
                    treeNode.Tag = grid;
                    grid.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.GeneralNotifyPropertyChange);
                }
                else
                {
                    treeNode = parent_nodes.Add(guid.ToString(), node.Name);
                    XmlPropertyGrid grid = new XmlPropertyGrid(treeNode, node);
                    treeNode.Tag = grid;
                    grid.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.GeneralNotifyPropertyChange);
                }
                // Text nodes have no children, so this call adds nothing below a value leaf.
                this.AddTreeViewChildNodes(treeNode.Nodes, node);
            }
        }

        /// <summary>
        /// Hides every sibling of the hotel branch whose HotelNo value matches. The HotelNo node's
        /// parent is the hotel and its grandparent holds all the hotels. For serial 12, the branch
        /// with HotelNo "12" stays visible and every other child of the grandparent is hidden.
        /// </summary>
        private void ConfigHotelsNodes(TreeNodesCollection parent_nodes, int serialNumber)
        {
            UltraTreeNode node = FindHotelInTree(parent_nodes, serialNumber.ToString(CultureInfo.InvariantCulture));
            // If there is no match, or the match has fewer than two ancestors, nothing is hidden.
            if (((node != null) && (node.Parent != null)) && (node.Parent.Parent != null))
            {
                foreach (UltraTreeNode hotelNode in node.Parent.Parent.Nodes)
                {
                    if (hotelNode != node.Parent)
                    {
                        hotelNode.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless the node carries an XmlPropertyGrid and its XML node has a parent.
        /// The root added by Load has no grid, so it is never duplicated.
        /// </summary>
        public void DuplicateTreeNode(UltraTreeNode node)
        {
            XmlPropertyGrid tag = node.Tag as XmlPropertyGrid;
            if (tag != null)
            {
                XmlNode copy = tag.XmlChildNode.Clone();
                if ((tag.XmlChildNode.ParentNode != null) && node.Parent.HasNodes)
                {
                    // Defaults are applied to the clone before it is appended, so the original
                    // keeps its values.
                    this.UpdateDefaultValues(copy);
                    tag.XmlChildNode.ParentNode.AppendChild(copy);
                    // The new tree node goes to the end of the siblings, matching AppendChild,
                    // which places the XML clone last.
                    UltraTreeNode copyNode = node.Parent.Nodes.Add(Guid.NewGuid().ToString(), node.Text);
                    XmlPropertyGrid grid = new XmlPropertyGrid(copyNode, copy);
                    copyNode.Tag = grid;
                    grid.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.GeneralNotifyPropertyChange);
                    this.AddTreeViewChildNodes(copyNode.Nodes, copy);
                    // Unlike the PropertyChanged path, a failure to save here is not caught.
                    this.SaveXml();
                }
            }
        }

        /// <summary>
        /// Returns the first node found depth-first whose text is "HotelNo" and whose first child's
        /// text equals textToFind, using a case-sensitive comparison, or null if there is none.
        /// </summary>
        private static UltraTreeNode FindHotelInTree(TreeNodesCollection parent_nodes, string textToFind)
        {
            UltraTreeNode found = null;
            foreach (UltraTreeNode child in parent_nodes)
            {
                if (child.Text.Equals("HotelNo") && (child.HasNodes && child.Nodes[0].Text.Equals(textToFind)))
                {
                    return child;
                }
                found = FindHotelInTree(child.Nodes, textToFind);
                if (found != null)
                {
                    return found;
                }
            }
            return found;
        }

        /// <summary>
        /// Every property edit rewrites the whole file, and errors are shown in a message box
        /// instead of being thrown.
        /// </summary>
        private void GeneralNotifyPropertyChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                this.SaveXml();
            }
            catch (Exception exception)
            {
                MessageBox.Show("error:" + exception.Message);
            }
        }

        public void Load(TreeNodesCollection parent_nodes)
        {
            UltraTreeNode node = parent_nodes.Add(null, this.xmlDoc.DocumentElement.Name);
            this.AddTreeViewChildNodes(node.Nodes, this.xmlDoc.DocumentElement);
        }

        public void LoadByDsn(TreeNodesCollection parent_nodes, int serialNumber)
        {
            UltraTreeNode node = parent_nodes.Add(null, this.xmlDoc.DocumentElement.Name);
            this.AddTreeViewChildNodes(node.Nodes, this.xmlDoc.DocumentElement);
            this.ConfigHotelsNodes(node.Nodes, serialNumber);
        }

        public void OpenFile()
        {
            this.xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched during loading.
            this.xmlDoc.XmlResolver = null;
            this.xmlDoc.Load(this.fileName);
        }

        public void SaveXml()
        {
            // CheckCharacters makes writing fail on characters that are invalid in XML, and the
            // declaration is left out of the output.
            XmlWriterSettings settings = new XmlWriterSettings 
            {
                CheckCharacters = true,
                Indent = true,
                OmitXmlDeclaration = true
            };
            XmlWriter writer = XmlWriter.Create(this.fileName, settings);
            // Writes the document's children, replacing the file's previous content.
            this.xmlDoc.WriteContentTo(writer);
            writer.Close();
        }

        /// <summary>
        /// Applies only when the node's name is the mapped string for Hotel or Interface. A rule
        /// element is used only if it has both a mapped name and a default value, and it resets
        /// every descendant with that name.
        /// </summary>
        public void UpdateDefaultValues(XmlNode xmlNode)
        {
            if (xmlNode != null)
            {
                if (XmlConfigConstant.XmlElementsToString.ContainsKey(XmlConfigConstant.XmlElements.Hotel) && xmlNode.Name.Equals(XmlConfigConstant.XmlElementsToString[XmlConfigConstant.XmlElements.Hotel]))
                {
                    foreach (XmlConfigConstant.XmlElements elements in XmlConfigConstant.XmlElementsHotelDuplicateRules)
                    {
                        if (XmlConfigConstant.XmlElementsToString.ContainsKey(elements) && XmlConfigConstant.XmlElementsHotelDefaultValuesInDuplicateAction.ContainsKey(elements))
                        {
                            this.UpdateXmlNode(xmlNode, XmlConfigConstant.XmlElementsToString[elements], XmlConfigConstant.XmlElementsHotelDefaultValuesInDuplicateAction[elements]);
                        }
                    }
                }
                if (XmlConfigConstant.XmlElementsToString.ContainsKey(XmlConfigConstant.XmlElements.Interface) && xmlNode.Name.Equals(XmlConfigConstant.XmlElementsToString[XmlConfigConstant.XmlElements.Interface]))
                {
                    foreach (XmlConfigConstant.XmlElements elements2 in XmlConfigConstant.XmlElementsInterfaceDuplicateRules)
                    {
                        if (XmlConfigConstant.XmlElementsToString.ContainsKey(elements2) && XmlConfigConstant.XmlElementsInterfaceDefaultValuesInDuplicateAction.ContainsKey(elements2))
                        {
                            this.UpdateXmlNode(xmlNode, XmlConfigConstant.XmlElementsToString[elements2], XmlConfigConstant.XmlElementsInterfaceDefaultValuesInDuplicateAction[elements2]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates every descendant whose name matches, at any depth, and then keeps recursing into
        /// each updated node.
        /// </summary>
        public void UpdateXmlNode(XmlNode xml_node, string textToFind, string valueToChange)
        {
            foreach (XmlNode node in xml_node.ChildNodes)
            {
                if (node.Name.Equals(textToFind))
                {
                    // InnerText is set after InnerXml, so the node ends up holding the value as
                    // plain text.
                    node.InnerXml = valueToChange;
                    node.InnerText = valueToChange;
                }
                this.UpdateXmlNode(node, textToFind, valueToChange);
            }
        }

        public bool ExecuteEvent { get; set; }
    }
}
