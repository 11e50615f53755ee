/*
 * Bridges OPC UA client session keep-alive events to a WLangage runtime delegate, passing the
 * session and keep-alive arguments to Execute as a two-item parameter set.
 */
namespace WL
{
    public class CWLDelegate_void_KeepAliveEventHandler_Opc_Ua_Client_Session_Opc_Ua_Client_KeepAliveEventArgs : WLangage.Runtime.Delegate
    {
        private void fWLDelegate(Opc.Ua.Client.Session pSender, Opc.Ua.Client.KeepAliveEventArgs pEventArgs)
        {
            // Released once Execute returns or throws.
            using (WLangage.Runtime.Parameters lParameters = this.CreateParameters())
            {
                lParameters.AddParameter(pSender);
                lParameters.AddParameter(pEventArgs);
                this.Execute(lParameters);
            }
        }

        public override object GetDelegate()
        {
            return new Opc.Ua.Client.KeepAliveEventHandler(fWLDelegate);
        }
    }
}
