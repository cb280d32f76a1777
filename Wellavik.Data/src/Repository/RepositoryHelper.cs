namespace Wellavik.Data.Repository
{
    /// <summary>
    /// Tells whether a save reached the database.
    /// </summary>
    public class RepositoryHelper
    {
        public enum SaveState
        {
            Successful,
            Failed
        }
    }
}
