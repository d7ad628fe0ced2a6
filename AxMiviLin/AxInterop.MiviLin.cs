/*
 * Hosts a COM ActiveX control in Windows Forms through AxHost and forwards a credit call to it.
 * The base class creates the control and calls AttachInterfaces, which stores it as the dispatch
 * interface in ocx. CreateSink then joins a receiver object to the control's event connection
 * point, and DetachSink undoes that join. CreditProcess passes its ten strings to the control and
 * returns the control's string unchanged.
 */
namespace AxMiviLin
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's CLSID is in no file of the project: this GUID is a stand-in and must be
    /// replaced, here and in the base call, by the CLSID the installed DravezaPosOcx control
    /// registers.
    /// </summary>
    [AxHost.ClsidAttribute("{6BB217C4-7D2E-4DD9-AF24-9BC081A78CB4}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxDravezaPosOcx : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every call through it depends on that.
        /// </summary>
        private MiviLin._DDravezaPosOcx ocx;

        private AxDravezaPosOcxEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxDravezaPosOcx() : base("6BB217C4-7D2E-4DD9-AF24-9BC081A78CB4")
        {
        }

        public virtual string CreditProcess(string szComportNo, string szReqGubn, string szInstallment, string szCashGubn, string szTrackData, string szTranAmt, string szAuthNo, string szOrgDate, string szBizNo, string szCashCancalCode)
        {
            // If the cast in AttachInterfaces failed, this throws instead of a null dereference.
            if (ocx == null)
                throw new InvalidActiveXStateException("CreditProcess", ActiveXInvokeKind.MethodInvoke);
            string ret = ocx.CreditProcess(szComportNo, szReqGubn, szInstallment, szCashGubn, szTrackData, szTranAmt, szAuthNo, szOrgDate, szBizNo, szCashCancalCode);
            return ret;
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxDravezaPosOcxEventMulticaster(this);
                // The cookie is needed later by DetachSink; any failure is swallowed, so events
                // simply never arrive.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(MiviLin._DDravezaPosOcxEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and the resulting exception is swallowed
                // here.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is swallowed and leaves ocx null.
                ocx = (MiviLin._DDravezaPosOcx)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxDravezaPosOcxEventMulticaster : MiviLin._DDravezaPosOcxEvents
    {        
        /// <summary>
        /// The hosting control this receiver was created for.
        /// </summary>
        private AxDravezaPosOcx parent;
        
        public AxDravezaPosOcxEventMulticaster(AxDravezaPosOcx parent) {
            this.parent = parent;
        }
    }
}
