/*
 * Each test binds a delegate class to a procedure that records the parameter array of every call
 * in m_Calls, invokes the typed delegate from GetDelegate as the event source would, then checks
 * the recorded arrays hold the sender, then the arguments. xUnit makes a new instance for each
 * test, so m_Calls starts empty every time.
 */
using System;
using System.Collections.Generic;
using Opc.Ua;
using Opc.Ua.Client;
using Xunit;

namespace WL.Tests
{
    /// <summary>
    /// Runs each class of src/ through its delegate, bound to a procedure that records its calls.
    /// </summary>
    public class DelegateTests
    {
        private readonly List<object[]> m_Calls = new();

        /// <summary>
        /// Sets the procedure to m_Calls.Add and casts the result of GetDelegate to T; the cast
        /// throws if T is not the delegate type the class builds.
        /// </summary>
        private T Bind<T>(WLangage.Runtime.Delegate pDelegate)
        {
            pDelegate.Procedure = m_Calls.Add;
            return (T)pDelegate.GetDelegate();
        }

        [Fact]
        public void CertificateValidationSeesAcceptAfterTheCall()
        {
            var lDelegate = new CWLDelegate_void_CertificateValidationEventHandler_Opc_Ua_CertificateValidator_Opc_Ua_CertificateValidationEventArgs();
            // Binds by hand rather than through Bind, so the procedure can also record the call
            // and set Accept.
            lDelegate.Procedure = p =>
            {
                m_Calls.Add(p);
                ((CertificateValidationEventArgs)p[1]).Accept = true;
            };
            CertificateValidator lValidator = new();
            CertificateValidationEventArgs lArguments = new();
            ((CertificateValidationEventHandler)lDelegate.GetDelegate())(lValidator, lArguments);
            // Assert.Single fails unless exactly one call was recorded; the arrays then compare
            // element by element.
            Assert.Equal(new object[] { lValidator, lArguments }, Assert.Single(m_Calls));
            // Holds because the procedure received the same object the caller passed, not a copy.
            Assert.True(lArguments.Accept);
        }

        [Fact]
        public void EventHandlerPassesSenderThenArguments()
        {
            object lSender = new();
            Bind<EventHandler>(new CWLDelegate_void_EventHandler_object_System_EventArgs())(lSender, EventArgs.Empty);
            Assert.Equal(new object[] { lSender, EventArgs.Empty }, Assert.Single(m_Calls));
        }

        [Fact]
        public void KeepAlivePassesSessionThenArguments()
        {
            Session lSession = new();
            KeepAliveEventArgs lArguments = new();
            Bind<KeepAliveEventHandler>(new CWLDelegate_void_KeepAliveEventHandler_Opc_Ua_Client_Session_Opc_Ua_Client_KeepAliveEventArgs())(lSession, lArguments);
            Assert.Equal(new object[] { lSession, lArguments }, Assert.Single(m_Calls));
        }

        [Fact]
        public void MonitoredItemRunsOnceForEachNotificationInOrder()
        {
            MonitoredItem lItem = new();
            MonitoredItemNotificationEventArgs lFirst = new();
            MonitoredItemNotificationEventArgs lSecond = new();
            MonitoredItemNotificationEventHandler lHandler = Bind<MonitoredItemNotificationEventHandler>(new CWLDelegate_void_MonitoredItemNotificationEventHandler_Opc_Ua_Client_MonitoredItem_Opc_Ua_Client_MonitoredItemNotificationEventArgs());
            lHandler(lItem, lFirst);
            lHandler(lItem, lSecond);
            // Two calls give two arrays, in the order the handler ran.
            Assert.Equal(new[] { new object[] { lItem, lFirst }, new object[] { lItem, lSecond } }, m_Calls);
        }
    }
}
