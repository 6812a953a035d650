namespace braleLin.generic
{
    /// <summary>The statement builders' name for tracxUtil: the same helpers.</summary>
    public class galvomexUtil : tracxUtil { }
}
