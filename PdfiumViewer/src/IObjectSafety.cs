/*
 * Declares the COM IObjectSafety interface under its fixed interface GUID so that a managed
 * control can implement it. PreserveSig makes each method return its HRESULT as an int instead of
 * throwing on failure.
 */
using System;
using System.Runtime.InteropServices;

namespace PdfiumViewer
{
    /// <summary>
    /// COM 的 IObjectSafety 接口：向浏览器声明控件可安全地用于脚本与初始化
    /// </summary>
    [ComImport, Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
        /// <summary>
        /// The option masks are marshalled as 4-byte unsigned values to match the native DWORD
        /// parameters.
        /// </summary>
        [PreserveSig]
        int GetInterfaceSafetyOptions(ref Guid riid, [MarshalAs(UnmanagedType.U4)] ref int pdwSupportedOptions, [MarshalAs(UnmanagedType.U4)] ref int pdwEnabledOptions);

        [PreserveSig]
        int SetInterfaceSafetyOptions(ref Guid riid, [MarshalAs(UnmanagedType.U4)] int dwOptionSetMask, [MarshalAs(UnmanagedType.U4)] int dwEnabledOptions);
    }
}
