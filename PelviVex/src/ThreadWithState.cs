/*
 * Verifies a PDF on whichever thread runs ThreadProc and hands the result to a callback. The PDF
 * and the callback are fixed in the constructor, so one instance serves one verification.
 */
using GalviMex;
using iTextSharp.Prinera.Common;
using System;

namespace PelviVex
{
    /// <summary>
    /// 在线程中验证 PDF，完成后把结果交给回调
    /// </summary>
    public class ThreadWithState
    {
        private readonly MemoryTributary _pdf;
        private readonly Action<VerifyPDFResult> _callback;

        public ThreadWithState(MemoryTributary pdf, Action<VerifyPDFResult> callback)
        {
            _pdf = pdf;
            _callback = callback;
        }

        public void ThreadProc()
        {
            // The callback runs on this same thread, so any UI work it does has to be marshalled
            // back to the form's thread.
            VerifyPDFResult result = new AYYESignSDKAPIV1().VerifyPDF(_pdf);
            // A null callback is allowed; verification still runs and its result is dropped.
            if (_callback != null)
                _callback(result);
        }
    }
}
