namespace Wellavik.Data.Entity.Base
{
    /// <summary>
    /// What a repository's Save does with an entity: the repositories switch on Added, Modified
    /// and Deleted.
    /// </summary>
    public enum DataActions
    {
        Unchanged = 0,
        Added = 1,
        Modified = 2,
        Deleted = 3
    }
}
