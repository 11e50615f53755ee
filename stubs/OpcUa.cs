// Stand-in for the OPC UA .NET client stack, which NuGet does not serve here: the types that the
// classes in src/ bind, with only the members that the example and the tests use.
namespace Opc.Ua
{
    public class CertificateValidator
    {
    }

    public class CertificateValidationEventArgs
    {
        public bool Accept { get; set; }
    }

    public delegate void CertificateValidationEventHandler(CertificateValidator sender, CertificateValidationEventArgs e);
}

namespace Opc.Ua.Client
{
    public class Session
    {
    }

    public class KeepAliveEventArgs
    {
    }

    public delegate void KeepAliveEventHandler(Session session, KeepAliveEventArgs e);

    public class MonitoredItem
    {
    }

    public class MonitoredItemNotificationEventArgs
    {
        public object NotificationValue { get; set; }
    }

    public delegate void MonitoredItemNotificationEventHandler(MonitoredItem monitoredItem, MonitoredItemNotificationEventArgs e);
}
