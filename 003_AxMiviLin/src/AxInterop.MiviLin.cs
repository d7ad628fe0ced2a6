namespace AxMiviLin
{
    using System.Windows.Forms;
    using System.Runtime.InteropServices;


    /// <summary>
    /// No class interface is generated, so COM sees only the events interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDravezaPosOcxEventMulticaster : MiviLin._DDravezaPosOcxEvents
    {        
        private AxDravezaPosOcx parent;
        
        public AxDravezaPosOcxEventMulticaster(AxDravezaPosOcx parent) {
            this.parent = parent;
        }
    }
}
