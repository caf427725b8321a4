using System;
using System.Collections.Generic;
using System.Linq;

namespace MyKeyFinder.Model.Mediator
{
    /// <summary>
    /// Keeps the callbacks registered for each token, each tied to an instance (null where the
    /// mediator ties none), and calls them in the order they were registered.
    /// </summary>
    internal abstract class MediatorBase<TToken>
    {
        #region Fields

        private readonly List<(TToken Token, Action<object, object> Callback, object Instance)> _registrations = new List<(TToken, Action<object, object>, object)>();

        #endregion

        #region Methods

        public void NotifyColleagues(TToken token)
        {
            NotifyColleagues(token, null, null);
        }

        public void NotifyColleagues(TToken token, object arg)
        {
            NotifyColleagues(token, arg, null);
        }

        public void NotifyColleagues(TToken token, object arg, object arg2)
        {
            // A copy, so that a callback may unregister itself while being called.
            foreach (var registration in _registrations.ToList())
            {
                if (EqualityComparer<TToken>.Default.Equals(registration.Token, token))
                    registration.Callback(arg, arg2);
            }
        }

        public void Register(TToken token, Action<object, object> callback, object instance)
        {
            _registrations.Add((token, callback, instance));
        }

        public void Unregister(TToken token, Action<object, object> callback, object instance)
        {
            _registrations.Remove((token, callback, instance));
        }

        #endregion
    }
}
