/*
 * Declares a mediator mapping each MediatorToken to callbacks that take two objects; the
 * NotifyColleagues overloads supply zero, one or two arguments.
 */
using System;

namespace MyKeyFinder.Model.Mediator
{
    internal interface IMediator
    {
        #region Methods

        void NotifyColleagues(MediatorToken token);

        void NotifyColleagues(MediatorToken token, object arg);

        void NotifyColleagues(MediatorToken token, object arg, object arg2);

        void Register(MediatorToken token, Action<object, object> callback);

        void Unregister(MediatorToken token, Action<object, object> callback);

        #endregion
    }
}
