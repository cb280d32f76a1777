using System;

namespace Wellavik.Data.Entity.Base
{
    /// <summary>
    /// Base of every table entity: the state that Save switches on and the Mutation stamp.
    /// </summary>
    public abstract class EntityBase : IDisposable
    {
        public DataActions State { get; set; }

        public DateTime Mutation { get; set; }

        /// <summary>
        /// Stamps Mutation for an entity that is about to be written.
        /// </summary>
        public void UpdateMutationState()
        {
            if (State != DataActions.Unchanged)
            {
                Mutation = DateTime.Now;
            }
        }

        public void Dispose()
        {
        }
    }
}
