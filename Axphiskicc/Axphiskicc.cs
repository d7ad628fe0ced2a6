/*
 * Hosts a registered ActiveX control in Windows Forms through AxHost, exposing its single
 * CreditProcess call and re-raising its COM events as .NET events. AxHost first calls
 * AttachInterfaces, which stores the control's interface in ocx, then CreateSink, which connects
 * an AxphiskiccEventMulticaster sink to the control's event interface; DetachSink disconnects it
 * again. The sink calls the internal RaiseOn methods, which forward to whichever handlers are
 * subscribed. The delegate and argument classes at the end carry each event's values as public
 * fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Axphiskicc
{
	/// <summary>
	/// The control's CLSID is in no file of the project: this GUID is a stand-in and must be
	/// replaced, here and in the base call, by the CLSID the installed phiskicc control registers.
	/// OnClick and OnResize are raised as OnClickEvent and OnResizeEvent, because Control already
	/// has members with those names.
	/// </summary>
	[AxHost.ClsidAttribute("{A1B659FB-7354-4B52-A0FF-B77341C3B425}")]
	[DesignTimeVisibleAttribute(true)]
	public class Axphiskicc : AxHost
	{
		/// <summary>
		/// Interface pointer obtained from GetOcx; it stays null until AttachInterfaces succeeds,
		/// and every call to the control goes through it.
		/// </summary>
		private phiskicc.Iphiskicc ocx;
		private AxphiskiccEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection returned when the sink is registered; DetachSink needs it to end the event
		/// subscription.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		public Axphiskicc() : base("A1B659FB-7354-4B52-A0FF-B77341C3B425")
		{
		}
		public event IphiskiccEvents_OnRcvDataEventHandler OnRcvData;
		public event IphiskiccEvents_OnMessageEventHandler OnMessage;
		public event IphiskiccEvents_OnDebugEventHandler OnDebug;
		public event EventHandler OnCreate;
		public event EventHandler OnDestroy;
		public event IphiskiccEvents_OnCanResizeEventHandler OnCanResize;
		public event EventHandler OnClickEvent;
		public event IphiskiccEvents_OnConstrainedResizeEventHandler OnConstrainedResize;
		public event EventHandler OnDblClick;
		public event EventHandler OnResizeEvent;

		/// <summary>
		/// Passes all ten arguments unchanged to the control and returns its string; no argument is
		/// checked here.
		/// </summary>
		public virtual string CreditProcess(int port, string gubun, string divide, string taxtype, string taxno, int price, string approveno, string approvedt, string companyno, string cancelrsn)
		{
			// A null ocx means the ActiveX object was never created or its cast failed, so the
			// call is refused with InvalidActiveXStateException rather than a null reference
			// error.
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreditProcess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = ocx.CreditProcess(port, gubun, divide, taxtype, taxno, price, approveno, approvedt, companyno, cancelrsn);
			return result;
		}

		protected override void CreateSink()
		{
			try
			{
				// The multicaster is given this host so that its callbacks can reach the internal
				// RaiseOn methods.
				eventMulticaster = new AxphiskiccEventMulticaster(this);
				// Registers the sink on the control's connection point for IphiskiccEvents; any
				// failure is swallowed, leaving cookie null and no events raised.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(phiskicc.IphiskiccEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null here and the resulting exception ends in
				// the empty catch.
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
				// The cast throws if the created object does not implement Iphiskicc; the
				// exception is swallowed and ocx stays null.
				ocx = (phiskicc.Iphiskicc)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		internal void RaiseOnOnRcvData(object sender, IphiskiccEvents_OnRcvDataEvent e)
		{
			// Raises only when at least one handler is subscribed; with none attached the call
			// does nothing, and every RaiseOn method below follows this pattern.
			if (OnRcvData != null)
			{
				OnRcvData(sender, e);
			}
		}

		internal void RaiseOnOnMessage(object sender, IphiskiccEvents_OnMessageEvent e)
		{
			if (OnMessage != null)
			{
				OnMessage(sender, e);
			}
		}

		internal void RaiseOnOnDebug(object sender, IphiskiccEvents_OnDebugEvent e)
		{
			if (OnDebug != null)
			{
				OnDebug(sender, e);
			}
		}

		internal void RaiseOnOnCreate(object sender, EventArgs e)
		{
			if (OnCreate != null)
			{
				OnCreate(sender, e);
			}
		}

		internal void RaiseOnOnDestroy(object sender, EventArgs e)
		{
			if (OnDestroy != null)
			{
				OnDestroy(sender, e);
			}
		}

		internal void RaiseOnOnCanResize(object sender, IphiskiccEvents_OnCanResizeEvent e)
		{
			if (OnCanResize != null)
			{
				OnCanResize(sender, e);
			}
		}

		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if (OnClickEvent != null)
			{
				OnClickEvent(sender, e);
			}
		}

		internal void RaiseOnOnConstrainedResize(object sender, IphiskiccEvents_OnConstrainedResizeEvent e)
		{
			if (OnConstrainedResize != null)
			{
				OnConstrainedResize(sender, e);
			}
		}

		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if (OnDblClick != null)
			{
				OnDblClick(sender, e);
			}
		}

		internal void RaiseOnOnResize(object sender, EventArgs e)
		{
			if (OnResizeEvent != null)
			{
				OnResizeEvent(sender, e);
			}
		}
	}

	public delegate void IphiskiccEvents_OnRcvDataEventHandler(object sender, IphiskiccEvents_OnRcvDataEvent e);

	public delegate void IphiskiccEvents_OnMessageEventHandler(object sender, IphiskiccEvents_OnMessageEvent e);

	public delegate void IphiskiccEvents_OnDebugEventHandler(object sender, IphiskiccEvents_OnDebugEvent e);

	public delegate void IphiskiccEvents_OnCanResizeEventHandler(object sender, IphiskiccEvents_OnCanResizeEvent e);

	public delegate void IphiskiccEvents_OnConstrainedResizeEventHandler(object sender, IphiskiccEvents_OnConstrainedResizeEvent e);

	/// <summary>
	/// Carries the values of a received-data callback from the control, stored exactly as given.
	/// </summary>
	public class IphiskiccEvents_OnRcvDataEvent
	{
		public int cMD;
		public int gCD;
		public int jCD;
		public int rCD;
		public string rData;
		public string rHexData;

		public IphiskiccEvents_OnRcvDataEvent(int cMD, int gCD, int jCD, int rCD, string rData, string rHexData)
		{
			this.cMD = cMD;
			this.gCD = gCD;
			this.jCD = jCD;
			this.rCD = rCD;
			this.rData = rData;
			this.rHexData = rHexData;
		}
	}

	public class IphiskiccEvents_OnMessageEvent
	{
		public string msg;

		public IphiskiccEvents_OnMessageEvent(string msg)
		{
			this.msg = msg;
		}
	}

	public class IphiskiccEvents_OnDebugEvent
	{
		public string msg;

		public IphiskiccEvents_OnDebugEvent(string msg)
		{
			this.msg = msg;
		}
	}

	/// <summary>
	/// Argument for OnCanResize; its fields are public and writable, so a handler can change them
	/// on the same object it receives.
	/// </summary>
	public class IphiskiccEvents_OnCanResizeEvent
	{
		public int newWidth;
		public int newHeight;
		public bool resize;

		public IphiskiccEvents_OnCanResizeEvent(int newWidth, int newHeight, bool resize)
		{
			this.newWidth = newWidth;
			this.newHeight = newHeight;
			this.resize = resize;
		}
	}

	/// <summary>
	/// Holds the minimum and maximum width and height bounds passed with a constrained resize.
	/// </summary>
	public class IphiskiccEvents_OnConstrainedResizeEvent
	{
		public int minWidth;
		public int minHeight;
		public int maxWidth;
		public int maxHeight;

		public IphiskiccEvents_OnConstrainedResizeEvent(int minWidth, int minHeight, int maxWidth, int maxHeight)
		{
			this.minWidth = minWidth;
			this.minHeight = minHeight;
			this.maxWidth = maxWidth;
			this.maxHeight = maxHeight;
		}
	}
}
