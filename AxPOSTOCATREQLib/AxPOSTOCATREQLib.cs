/*
 * Hosts an ActiveX control, identified by its CLSID, as a Windows Forms control and forwards four
 * calls to its COM interface. AttachInterfaces stores that interface once the base class has
 * created the control, and CreateSink then connects an event sink object through a connection
 * point that DetachSink later disconnects. Failures in these three steps are caught and ignored.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxPOSTOCATREQLib
{
	[DesignTimeVisibleAttribute(true), 
	 AxHost.ClsidAttribute("{c74cc3d6-6c88-4f02-8636-3a54928eddd8}")]
	public class AxPosToCatReq : AxHost
	{
		POSTOCATREQLib._DPosToCatReq ocx;
		AxPosToCatReqEventMulticaster eventMulticaster;
		AxHost.ConnectionPointCookie cookie;

		public AxPosToCatReq() : base("c74cc3d6-6c88-4f02-8636-3a54928eddd8")
		{
		}

		public virtual System.Int16 ReqToCat(System.Int16 iPort, System.Int32 iBaud, string senBuf)
		{
			// ocx stays null until AttachInterfaces has run, so calling before the control exists
			// raises this exception instead of a null reference.
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReqToCat", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int16 result = ocx.ReqToCat(iPort, iBaud, senBuf);
			return result;
		}

		public virtual System.Int16 ReqStop()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReqStop", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int16 result = ocx.ReqStop();
			return result;
		}

		public virtual string GetData()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = ocx.GetData();
			return result;
		}

		public virtual string CreditProcess(string port, string request, string halbu, string cash, string cashNum, string amount, string appNum, string appDate, string bizNum, string cancel)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreditProcess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = ocx.CreditProcess(port, request, halbu, cash, cashNum, amount, appNum, appDate, bizNum, cancel);
			return result;
		}

		protected override void CreateSink()
		{
			// Create an instance of the connection-point-event multicaster, and hook it up to us
			try
			{
				eventMulticaster = new AxPosToCatReqEventMulticaster(this);
				// The cookie holds the connection open until DetachSink calls Disconnect on it.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(POSTOCATREQLib._DPosToCatReqEvents));
			}
			catch (Exception )
			{
			}
		}

		protected override  void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie may be null, and the exception this raises is
				// caught below.
				cookie.Disconnect();
			}
			catch (Exception )
			{
			}
		}

		protected override void AttachInterfaces()
		{
			// This is called by the base class when the underlying ActiveX control is created.
			try
			{
				// If this cast fails, ocx stays null and each wrapper method throws
				// InvalidActiveXStateException.
				ocx = (POSTOCATREQLib._DPosToCatReq)GetOcx();
			}
			catch (Exception )
			{
			}
		}


	}

	[ClassInterface(ClassInterfaceType.None)]
	public class AxPosToCatReqEventMulticaster : POSTOCATREQLib._DPosToCatReqEvents
	{
		/// <summary>
		/// Set once by the constructor to the wrapper that creates this sink.
		/// </summary>
		AxPosToCatReq parent;

		public AxPosToCatReqEventMulticaster(AxPosToCatReq parent)
		{
			this.parent = parent;
		}
	}
}
