namespace Wellavik.Data.Entity.Base
{
    /// <summary>
    /// What a repository's Save does with an entity. The repositories switch on Added, Modified
    /// and Deleted; the other names are the same states as the forms call them.
    /// </summary>
    public enum DataActions
    {
        Unchanged = 0,
        Added = 1,
        Modified = 2,
        Deleted = 3,

        New = Added,
        Create = Added,
        Insert = Added,
        insert = Added,
        Add = Added,

        Change = Modified,
        Update = Modified,
        update = Modified,

        Delete = Deleted,
        delete = Deleted
    }
}
