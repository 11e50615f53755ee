// Plays the WLangage host's part: creates each class of src/, binds a procedure that prints what it
// receives, and calls its delegate as the OPC UA stack (its stand-in in stubs/) raises the event.
using System;
using Opc.Ua;
using Opc.Ua.Client;
using WL;

Session lSession = new();

var lCertificate = new CWLDelegate_void_CertificateValidationEventHandler_Opc_Ua_CertificateValidator_Opc_Ua_CertificateValidationEventArgs();
lCertificate.Procedure = p =>
{
    Print("Certificate validation", p);
    ((CertificateValidationEventArgs)p[1]).Accept = true;
};
CertificateValidationEventArgs lArguments = new();
((CertificateValidationEventHandler)lCertificate.GetDelegate())(new CertificateValidator(), lArguments);
Console.WriteLine("Accepted: " + lArguments.Accept);

var lKeepAlive = new CWLDelegate_void_KeepAliveEventHandler_Opc_Ua_Client_Session_Opc_Ua_Client_KeepAliveEventArgs();
lKeepAlive.Procedure = p => Print("Keep-alive", p);
((KeepAliveEventHandler)lKeepAlive.GetDelegate())(lSession, new KeepAliveEventArgs());

var lEvent = new CWLDelegate_void_EventHandler_object_System_EventArgs();
lEvent.Procedure = p => Print("Event", p);
((EventHandler)lEvent.GetDelegate())(lSession, EventArgs.Empty);

var lItem = new CWLDelegate_void_MonitoredItemNotificationEventHandler_Opc_Ua_Client_MonitoredItem_Opc_Ua_Client_MonitoredItemNotificationEventArgs();
lItem.Procedure = p => Print("Data change", p[0], ((MonitoredItemNotificationEventArgs)p[1]).NotificationValue);
MonitoredItemNotificationEventHandler lNotify = (MonitoredItemNotificationEventHandler)lItem.GetDelegate();
MonitoredItem lMonitoredItem = new();
foreach (string lValue in args)
{
    lNotify(lMonitoredItem, new MonitoredItemNotificationEventArgs { NotificationValue = lValue });
}

static void Print(string pName, params object[] pValues)
{
    Console.WriteLine(pName + ": " + string.Join(", ", pValues));
}
