namespace Wellavik.Data.Repository
{
    /// <summary>
    /// The connection, transaction and command timeout that repositories work in.
    /// </summary>
    public interface IRepositorySession
    {
    }
}
