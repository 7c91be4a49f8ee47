namespace HelloXaml
{
    /// <summary>
    /// No change notification here, so bound views miss later property edits.
    /// </summary>
    public class OrderItem
    {
        public int Quantity { get; set; }
        public string Desc { get; set; }
    }
}
