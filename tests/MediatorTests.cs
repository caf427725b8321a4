/*
 * Checks the order in which mediators call callbacks, that a callback may unregister itself during
 * a call, that Unregister matches the instance, and that the help view model broadcasts repeated
 * search texts. The mediators are static, so each test unregisters what it registered.
 */
using MyKeyFinder.Model.Mediator;
using MyKeyFinder.ViewModel.ViewModels;
using System;
using System.Collections.Generic;
using Xunit;

namespace MyKeyFinder.Tests
{
    public class MediatorTests
    {
        [Fact]
        public void NotifyColleagues_CallsEveryCallbackInOrder_AndOneMayUnregisterItself()
        {
            var calls = new List<string>();
            // Set to null first so that the lambda can name itself when unregistering.
            Action<object, object> once = null;
            once = (arg, arg2) =>
            {
                calls.Add($"once {arg} {arg2 ?? "null"}");
                // NotifyColleagues walks a copy of the list, so always is still called in this
                // same round.
                Mediator.Instance.Unregister(MediatorToken.HideExternalDrivePopup, once);
            };
            Action<object, object> always = (arg, arg2) => calls.Add($"always {arg} {arg2 ?? "null"}");
            Mediator.Instance.Register(MediatorToken.HideExternalDrivePopup, once);
            Mediator.Instance.Register(MediatorToken.HideExternalDrivePopup, always);

            Mediator.Instance.NotifyColleagues(MediatorToken.HideExternalDrivePopup, 1);
            // once is gone by now, so only always records 2 3.
            Mediator.Instance.NotifyColleagues(MediatorToken.HideExternalDrivePopup, 2, 3);
            Mediator.Instance.Unregister(MediatorToken.HideExternalDrivePopup, always);
            // Nothing is registered any more, so this call adds no entry.
            Mediator.Instance.NotifyColleagues(MediatorToken.HideExternalDrivePopup);

            Assert.Equal(new[] { "once 1 null", "always 1 null", "always 2 3" }, calls);
        }

        [Fact]
        public void InstanceMediator_Unregister_KeepsTheSameCallbackOfAnotherInstance()
        {
            var calls = 0;
            Action<object, object> callback = (arg, arg2) => calls++;
            object first = new object(), second = new object();
            InstanceMediator.Instance.Register(InstanceMediatorToken.UpdateSearchContent, callback, first);
            InstanceMediator.Instance.Register(InstanceMediatorToken.UpdateSearchContent, callback, second);

            // Removes only the tuple tied to first; the same callback under second stays and is
            // called once.
            InstanceMediator.Instance.Unregister(InstanceMediatorToken.UpdateSearchContent, callback, first);
            InstanceMediator.Instance.NotifyColleagues(InstanceMediatorToken.UpdateSearchContent);
            InstanceMediator.Instance.Unregister(InstanceMediatorToken.UpdateSearchContent, callback, second);

            Assert.Equal(1, calls);
        }

        [Fact]
        public void HelpViewModel_BroadcastsEverySearchText_AlsoARepeatedOne()
        {
            var received = new List<object>();
            Action<object, object> callback = (arg, arg2) => received.Add(arg);
            // Registered with this as instance so the Unregister below matches it.
            InstanceMediator.Instance.Register(InstanceMediatorToken.UpdateHelpSearchParameter, callback, this);
            var help = new HelpViewModel();

            help.HelpSearchParameter = "drive";
            // The test expects a second broadcast for an unchanged value.
            help.HelpSearchParameter = "drive";
            InstanceMediator.Instance.Unregister(InstanceMediatorToken.UpdateHelpSearchParameter, callback, this);

            Assert.Equal(new object[] { "drive", "drive" }, received);
        }
    }
}
