namespace Wellavik.Data.Repository
{
    /// <summary>
    /// Marks whether data has changed since it was last saved.
    /// </summary>
    public class RepositoryHelper
    {
        public enum SaveState
        {
            CHANGED,
            UNCHANGED
        }
    }
}
