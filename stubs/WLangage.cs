// Stand-in for the WLangage runtime, the host program that loads this library: only the members
// that the classes in src/ call, and the one the host binds a procedure through.
using System.Collections.Generic;

namespace WLangage.Runtime
{
    /// <summary>
    /// Base of the delegate classes: runs the procedure that the host bound.
    /// </summary>
    public abstract class Delegate
    {
        /// <summary>
        /// The WLangage procedure, which takes the parameters in the order they were added.
        /// </summary>
        public System.Action<object[]> Procedure { get; set; }

        public abstract object GetDelegate();

        protected Parameters CreateParameters()
        {
            return new Parameters();
        }

        protected void Execute(Parameters pParameters)
        {
            this.Procedure(pParameters.m_Values.ToArray());
        }
    }

    /// <summary>
    /// The parameters of one call of a procedure.
    /// </summary>
    public class Parameters : System.IDisposable
    {
        internal readonly List<object> m_Values = new();

        public void AddParameter(object pValue)
        {
            m_Values.Add(pValue);
        }

        public void Dispose()
        {
            m_Values.Clear();
        }
    }
}
