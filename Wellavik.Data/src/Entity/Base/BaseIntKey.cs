namespace Wellavik.Data.Entity.Base
{
    /// <summary>
    /// One integer of a query, selected AS IntKey.
    /// </summary>
    public class BaseIntKey
    {
        public int IntKey { get; set; }
    }
}
