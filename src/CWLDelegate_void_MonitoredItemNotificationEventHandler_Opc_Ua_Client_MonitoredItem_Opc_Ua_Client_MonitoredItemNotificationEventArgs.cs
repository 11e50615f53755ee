/*
 * Connects OPC UA monitored item notifications to a WLangage runtime delegate: the handler from
 * GetDelegate packs the item and its notification arguments, in signature order, into parameters
 * and runs Execute.
 */
namespace WL
{
    public class CWLDelegate_void_MonitoredItemNotificationEventHandler_Opc_Ua_Client_MonitoredItem_Opc_Ua_Client_MonitoredItemNotificationEventArgs : WLangage.Runtime.Delegate
    {
        private void fWLDelegate(Opc.Ua.Client.MonitoredItem pSender, Opc.Ua.Client.MonitoredItemNotificationEventArgs pEventArgs)
        {
            // The using block frees the parameters after each notification.
            using (WLangage.Runtime.Parameters lParameters = this.CreateParameters())
            {
                lParameters.AddParameter(pSender);
                lParameters.AddParameter(pEventArgs);
                this.Execute(lParameters);
            }
        }

        public override object GetDelegate()
        {
            return new Opc.Ua.Client.MonitoredItemNotificationEventHandler(fWLDelegate);
        }
    }
}
