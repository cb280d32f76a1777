namespace Wellavik.Data.Entity
{
    /// <summary>
    /// One count or maximum of a query, selected AS MaxId.
    /// </summary>
    public class MaxIds
    {
        public int MaxId { get; set; }
    }
}
