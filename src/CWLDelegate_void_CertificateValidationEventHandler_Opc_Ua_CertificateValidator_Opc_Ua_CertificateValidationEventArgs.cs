/*
 * Exposes a WLangage runtime delegate as an OPC UA certificate validation handler; each raised
 * event runs the runtime delegate's Execute with the validator and its event arguments.
 */
namespace WL
{
    public class CWLDelegate_void_CertificateValidationEventHandler_Opc_Ua_CertificateValidator_Opc_Ua_CertificateValidationEventArgs : WLangage.Runtime.Delegate
    {
        private void fWLDelegate(Opc.Ua.CertificateValidator pSender, Opc.Ua.CertificateValidationEventArgs pEventArgs)
        {
            // Disposed even if Execute throws.
            using (WLangage.Runtime.Parameters lParameters = this.CreateParameters())
            {
                lParameters.AddParameter(pSender);
                lParameters.AddParameter(pEventArgs);
                this.Execute(lParameters);
            }
        }

        public override object GetDelegate()
        {
            return new Opc.Ua.CertificateValidationEventHandler(fWLDelegate);
        }
    }
}
