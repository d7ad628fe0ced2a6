/*
 * Declares the .NET view of a COM control's events: a dispatch interface the control calls by
 * DispId, a matching delegate per event, and an event interface, joined with _DKC7WebControl in
 * KC7WebControl.
 */
namespace KC7WEBCONTROLLib
{
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The GUID must match the control's source interface, since event connections are found by that
  /// interface ID and calls arrive through IDispatch by DispId.
  /// </summary>
  [ComImport()]
  [Guid("ECB22D97-3A0E-48B6-AB18-21E474C597C3")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _DKC7WebControlEvents
  {
    
    [DispId(1)]
    void EventSignButton(short nCh);
    
    [DispId(2)]
    void EventPinpad(short nType, [MarshalAs(UnmanagedType.BStr)] string sData);
    
    [DispId(3)]
    void EventPadStatus(short nCh);
  }
  
  [ComVisible(false)]
  public delegate void _DKC7WebControlEvents_EventSignButtonEventHandler(short nCh);

  [ComVisible(false)]
  public delegate void _DKC7WebControlEvents_EventPinpadEventHandler(short nType, [MarshalAs(UnmanagedType.BStr)] string sData);

  [ComVisible(false)]
  public delegate void _DKC7WebControlEvents_EventPadStatusEventHandler(short nCh);

  /// <summary>
  /// The control's events as .NET events on KC7WebControl; the Ax wrapper does not use them, it
  /// connects its own multicaster to _DKC7WebControlEvents.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface _DKC7WebControlEvents_Event
  {
    event _DKC7WebControlEvents_EventSignButtonEventHandler EventSignButton;

    event _DKC7WebControlEvents_EventPinpadEventHandler EventPinpad;

    event _DKC7WebControlEvents_EventPadStatusEventHandler EventPadStatus;
  }

  /// <summary>
  /// CoClass lets code write new KC7WebControl() and get a KC7WebControlClass instance.
  /// </summary>
  [ComImport()]
  [Guid("9CCC435D-916F-4E43-834E-F7996C24B2E3")]
  [CoClass(typeof(KC7WebControlClass))]
  public interface KC7WebControl : _DKC7WebControl, _DKC7WebControlEvents_Event
  {
  }
}
