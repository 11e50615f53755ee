/*
 * Wraps a WLangage runtime delegate as a System.EventHandler that packs the sender, then the event
 * arguments, into a parameter set for Execute.
 */
namespace WL
{
    public class CWLDelegate_void_EventHandler_object_System_EventArgs : WLangage.Runtime.Delegate
    {
        private void fWLDelegate(object pSender, System.EventArgs pEventArgs)
        {
            using (WLangage.Runtime.Parameters lParameters = this.CreateParameters())
            {
                lParameters.AddParameter(pSender);
                lParameters.AddParameter(pEventArgs);
                this.Execute(lParameters);
            }
        }

        public override object GetDelegate()
        {
            // A fresh instance per call still unsubscribes from an event, since .NET delegates
            // compare by target and method.
            return new System.EventHandler(fWLDelegate);
        }
    }
}
