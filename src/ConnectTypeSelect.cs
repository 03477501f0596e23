namespace BriteRa
{
    /// <summary>Connect types of comboBoxEdit_ConnectType.</summary>
    public enum ConnectTypeSelect
    {
        RS232
    }
}
