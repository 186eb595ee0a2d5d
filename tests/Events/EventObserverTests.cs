/*
 * Checks each event observer's shared channel. GetInstance must return one object whose Notified
 * event passes the sender and argument unchanged to every subscriber, in subscription order. An
 * observer made with new keeps its own subscribers and hears nothing from the shared one. One
 * generic helper runs this check for each observer and argument type.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ETestPlatform.Support.Functions;
using ETestPlatform.SubSystem.CBT.Presentation.Signing;
using ETestPlatform.SubSystem.CBT.Presentation.Testing;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Assessment;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Help;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Introduction;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Events
{
    public class EventObserverTests
    {
        /// <summary>
        /// GetInstance gives one channel whose every subscriber gets the sender and args;
        /// an observer made with new is a channel apart.
        /// </summary>
        private static void CheckChannel<TObserver, TArgs>(Func<TObserver> getInstance, TArgs args)
            where TObserver : ObjectEventObserver<TArgs>, new()
        {
            // Two calls to GetInstance must return the same object.
            TObserver shared = getInstance();
            Assert.Same(shared, getInstance());

            TObserver other = new TObserver();
            List<string> heard = new List<string>();
            object sender = new object();
            // A handler that sees a different sender or argument logs "wrong", so the list
            // comparison catches either mistake.
            EventHandler<TArgs> first = (s, e) => heard.Add(s == sender && Equals(e, args) ? "first" : "wrong");
            EventHandler<TArgs> second = (s, e) => heard.Add(s == sender && Equals(e, args) ? "second" : "wrong");
            shared.Notified += first;
            shared.Notified += second;
            // This handler sits on a separate instance and must stay silent when the shared one is
            // notified.
            other.Notified += (s, e) => heard.Add("other");

            shared.Notify(sender, args);
            // The shared instance outlives the test, so its handlers are removed to leave it with
            // no subscribers from here.
            shared.Notified -= first;
            shared.Notified -= second;

            Assert.Equal(new[] { "first", "second" }, heard);
        }

        [Fact]
        public void GetInstance_IsOneChannelReachingEverySubscriber()
        {
            CheckChannel(CBTTROveringEventObserver.GetInstance, new CBTTROveringEventArgs());
            CheckChannel(CBTTRMoNUnInstallEventObserver.GetInstance, new CBTTRMoNUnInstallEventArgs());
            CheckChannel(CBTTRAssessmentDetailShowingEventObserver.GetInstance, new CBTTRAssessmentDetailShowingEventArgs());
            CheckChannel(CBTTRHelpShowingEventObserver.GetInstance, new CBTTRHelpShowingEventArgs());
            CheckChannel(CBTTRIntroductionShowingEventObserver.GetInstance, new CBTTRIntroductionShowingEventArgs());
            // The signing observers take a bool argument; Equals compares the boxed values.
            CheckChannel(CBTSigningBottomBannerVisibleEventObserver.GetInstance, true);
            CheckChannel(CBTSigningExitVisibleEventObserver.GetInstance, false);
        }
    }
}
