/*
 * Gives the program one shared mediator whose callbacks are tied to no instance.
 */
using System;

namespace MyKeyFinder.Model.Mediator
{
    /// <summary>
    /// The program's one IMediator.
    /// </summary>
    internal class Mediator : MediatorBase<MediatorToken>, IMediator
    {
        #region Fields

        public static readonly Mediator Instance = new Mediator();

        #endregion

        #region Methods

        public void Register(MediatorToken token, Action<object, object> callback)
        {
            Register(token, callback, null);
        }

        /// <summary>
        /// Passes the same null instance as Register, so the tuples match; List.Remove drops only
        /// the first match, so a callback registered twice needs two calls.
        /// </summary>
        public void Unregister(MediatorToken token, Action<object, object> callback)
        {
            Unregister(token, callback, null);
        }

        #endregion
    }
}
