namespace hXmlConfig
{
    /// <summary>
    /// View contract of the XML configuration tab, as its controller calls it.
    /// </summary>
    public interface IXmlConfigTab
    {
        void SetController(ControllerXmlConfigTab controllerTab);

        void ExpandTree();
    }
}
