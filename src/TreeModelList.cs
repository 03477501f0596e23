namespace BriteRa
{
    /// <summary>
    /// One row of the parameter tree (treeList1): a parameter read from the parameter table, or one of
    /// its bit rows. ID and ParentID place the row in the tree; the other fields are its columns.
    /// </summary>
    public class TreeModelList
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public int OrderID { get; set; }
        public string PaNumber { get; set; }
        public string PaName { get; set; }
        public string PaValue { get; set; }
        public string PaMinValue { get; set; }
        public string PaMaxValue { get; set; }
        public string DefaultValues { get; set; }
        public string PaUnit { get; set; }
        public string EffectiveTime { get; set; }
        public string DisposeFlag { get; set; }
        public string ExplainNumber { get; set; }
        /// <summary>The chosen item of the parameter's explanation list, "value:text".</summary>
        public string Explains { get; set; }
    }
}
