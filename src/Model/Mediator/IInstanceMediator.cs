/*
 * Declares a mediator keyed by InstanceMediatorToken whose Register and Unregister take an
 * instance alongside the callback. NotifyColleagues passes zero, one or two arguments to callbacks
 * that take two objects.
 */
using System;

namespace MyKeyFinder.Model.Mediator
{
    internal interface IInstanceMediator
    {
        #region Methods

        void NotifyColleagues(InstanceMediatorToken token);

        void NotifyColleagues(InstanceMediatorToken token, object arg);

        void NotifyColleagues(InstanceMediatorToken token, object arg, object arg2);

        void Register(InstanceMediatorToken token, Action<object, object> callback, object Instance);

        void Unregister(InstanceMediatorToken token, Action<object, object> callback, object Instance);

        #endregion
    }
}
