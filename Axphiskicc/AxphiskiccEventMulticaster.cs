using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Axphiskicc
{
	/// <summary>
	/// Wraps the raw events in a multicaster
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxphiskiccEventMulticaster : phiskicc.IphiskiccEvents
	{
		/// <summary>
		/// The control whose RaiseOn methods receive every event; it is also passed as the sender,
		/// so handlers see the control rather than this object.
		/// </summary>
		private Axphiskicc parent;
		
		public AxphiskiccEventMulticaster(Axphiskicc parent)
		{
			this.parent = parent;
		}
		
		public virtual void OnRcvData(int cMD, int gCD, int jCD, int rCD, string rData, string rHexData)
		{
			// Each argument is copied into an event object and handed to the parent in one step;
			// nothing is read back, unlike the resize callbacks.
			IphiskiccEvents_OnRcvDataEvent e = new IphiskiccEvents_OnRcvDataEvent(cMD, gCD, jCD, rCD, rData, rHexData);
			parent.RaiseOnOnRcvData(parent, e);
		}
		
		public virtual void OnMessage(string msg)
		{
			IphiskiccEvents_OnMessageEvent e = new IphiskiccEvents_OnMessageEvent(msg);
			parent.RaiseOnOnMessage(parent, e);
		}
		
		public virtual void OnDebug(string msg)
		{
			IphiskiccEvents_OnDebugEvent e = new IphiskiccEvents_OnDebugEvent(msg);
			parent.RaiseOnOnDebug(parent, e);
		}
		
		public virtual void OnCreate()
		{
			// Callbacks without arguments pass a fresh empty EventArgs.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnCreate(parent, e);
		}
		
		public virtual void OnDestroy()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDestroy(parent, e);
		}
		
		public virtual void OnCanResize(ref int newWidth, ref int newHeight, ref bool resize)
		{
			// The by-ref values go into the event object first, so handlers can read and change
			// them.
			IphiskiccEvents_OnCanResizeEvent e = new IphiskiccEvents_OnCanResizeEvent(newWidth, newHeight, resize);
			parent.RaiseOnOnCanResize(parent, e);
			// Copying back after the raise returns any handler's changes to the caller; for
			// example, a handler that sets resize to false makes the caller see false.
			newWidth = e.newWidth;
			newHeight = e.newHeight;
			resize = e.resize;
		}
		
		public virtual void OnClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnClick(parent, e);
		}
		
		public virtual void OnConstrainedResize(ref int minWidth, ref int minHeight, ref int maxWidth, ref int maxHeight)
		{
			IphiskiccEvents_OnConstrainedResizeEvent e = new IphiskiccEvents_OnConstrainedResizeEvent(minWidth, minHeight, maxWidth, maxHeight);
			parent.RaiseOnOnConstrainedResize(parent, e);
			// As with OnCanResize, the four limits flow back to the caller after handlers run, so
			// a handler can tighten them.
			minWidth = e.minWidth;
			minHeight = e.minHeight;
			maxWidth = e.maxWidth;
			maxHeight = e.maxHeight;
		}
		
		public virtual void OnDblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDblClick(parent, e);
		}
		
		public virtual void OnResize()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnResize(parent, e);
		}
	}
}
