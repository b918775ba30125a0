/*
 * Wraps a numeric failure code in an exception, kept in a protected field.
 */
using System;

namespace SWPro
{
    class AppException : Exception
    {
        protected ExceptionCodes m_exCode;

        public AppException(ExceptionCodes ex)
        {
            m_exCode = ex;
        }

        public void ReportError()
        {

        }

        public enum ExceptionCodes
        {
            ENFORCESINGLEINSTANCE = 1,
            CREATEUPDATEREGISTRYKEY = 2,
            CREATETYPELIBS = 3,
            INITLIBSCONTROLSANDINSTANCE = 4,
            /// <summary>
            /// INVALID is zero, the value an uninitialized ExceptionCodes field holds.
            /// </summary>
            INVALID = 0
        }
    }
}
