/*
 * Hosts an ActiveX control on a Windows Forms surface through AxHost and forwards each public
 * method to the control's COM interface. AttachInterfaces casts the created control into the ocx
 * field. Every forwarding method checks that field first and throws InvalidActiveXStateException
 * while it is null. CreateSink connects a sink object to the control's event interface and keeps
 * the cookie that DetachSink later uses to disconnect it. The sink class declares no handlers and
 * holds only a reference back to the host.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxBelriTix
{
    [AxHost.ClsidAttribute("{18EC380F-F509-4438-92DB-7B6308F34282}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxZALRAVIK_Module_OCX_SecuritySafeMode : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and stays null if the cast there throws,
        /// because that exception is caught.
        /// </summary>
        private BelriTix._DFDK_Module_OCX_SecuritySafeMode ocx = null;

        private AxZALRAVIK_Module_OCX_SecuritySafeModeEventMulticaster eventMulticaster;
        /// <summary>
        /// Set by CreateSink and read by DetachSink, so it is null if connecting the sink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The class id passed to AxHost matches the ClsidAttribute above, and AxHost creates the
        /// control from it.
        /// </summary>
        public AxZALRAVIK_Module_OCX_SecuritySafeMode()
            :
        base("18EC380F-F509-4438-92DB-7B6308F34282")
        {
            // Routes AxHost's about-box request to the control's own AboutBox.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        public virtual void AboutBox()
        {
            // Calling before the control is created and attached gives this exception instead of a
            // NullReferenceException.
            if (ocx == null)
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        public virtual int Creat()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("Creat", ActiveXInvokeKind.MethodInvoke);
            // The control's integer result is returned unchanged, with no interpretation here.
            int ret = ocx.Creat();
            return ret;
        }

        public virtual int Destroy(int iProcID)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("Destroy", ActiveXInvokeKind.MethodInvoke);
            int ret = ocx.Destroy(iProcID);
            return ret;
        }

        public virtual int Input(int iProcID, string szKey, string szValue)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("Input", ActiveXInvokeKind.MethodInvoke);
            int ret = ocx.Input(iProcID, szKey, szValue);
            return ret;
        }

        public virtual string Output(int iProcID, string szKey)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("Output", ActiveXInvokeKind.MethodInvoke);
            string ret = ocx.Output(iProcID, szKey);
            return ret;
        }

        public virtual int Execute(int iProcID, string szWorkKey)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("Execute", ActiveXInvokeKind.MethodInvoke);
            int ret = ocx.Execute(iProcID, szWorkKey);
            return ret;
        }

        public virtual string CreditProcess(string strPort_1, string strReqType_2, string strInstallmentPeriod_2, string strTransType_2, string strPhoneNumber_11, string strTransAmount_9, string strOriAuthNumber_12, string strOriAuthDate_8, string strBusinessNumber_10, string strCancelReason_1)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("CreditProcess", ActiveXInvokeKind.MethodInvoke);
            // All ten strings go to the control in the same order, and its string result is
            // returned as is.
            string ret = ocx.CreditProcess(strPort_1, strReqType_2, strInstallmentPeriod_2, strTransType_2, strPhoneNumber_11, strTransAmount_9, strOriAuthNumber_12, strOriAuthDate_8, strBusinessNumber_10, strCancelReason_1);
            return ret;
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxZALRAVIK_Module_OCX_SecuritySafeModeEventMulticaster(this);
                // The cookie subscribes the sink to the control's events, and any failure leaves
                // the control running without events.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                                  typeof(BelriTix._DFDK_Module_OCX_SecuritySafeModeEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When CreateSink failed, cookie is null and the resulting exception is caught, so
                // teardown continues.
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
                // GetOcx returns the underlying control object, which must implement this
                // interface for the cast to succeed.
                ocx = (BelriTix._DFDK_Module_OCX_SecuritySafeMode)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxZALRAVIK_Module_OCX_SecuritySafeModeEventMulticaster : BelriTix._DFDK_Module_OCX_SecuritySafeModeEvents
    {
        /// <summary>
        /// Kept so events could be raised on the host control.
        /// </summary>
        private AxZALRAVIK_Module_OCX_SecuritySafeMode parent;

        public AxZALRAVIK_Module_OCX_SecuritySafeModeEventMulticaster(AxZALRAVIK_Module_OCX_SecuritySafeMode parent)
        {
            this.parent = parent;
        }
    }
}
