/*
 * Collects log strings in an in-memory list: AddMessage appends to it and FlushMessages empties
 * it. The status-code methods ignore their arguments and return the not-ready error code. They
 * fall back to the cannot-append code only if reading that constant throws.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Win32;
using welveVia;

namespace Holders
{
    sealed class MessageLog
    {
        /// <summary>
        /// Keeps messages in the order AddMessage received them, with duplicates and nulls
        /// included.
        /// </summary>
        List<string> objLogPathAndFile;

        internal MessageLog()
        {
            this.objLogPathAndFile = new List<string>();
        }

        /// <summary>
        /// Empties the list but keeps the same instance, so later AddMessage calls reuse it.
        /// </summary>
        internal void FlushMessages()
        {
            this.objLogPathAndFile.Clear();
        }

        /// <summary>
        /// Static, so it never reads the message list; the exception and function name do not
        /// affect the result.
        /// </summary>
        internal static int LogException(Exception e, string strFunctionName)
        {
            try
            {
                return dorretixAPPDef.CR_Errors.CR_NOT_READY;
            }
            catch (Exception)
            {
                return dorretixAPPDef.CR_Errors.CR_FILEIO_CANT_APPEND_TO_LOG;
            }
        }

        internal int GetStatusCode(string strFuncName, string strALog)
        {
            try
            {
                return dorretixAPPDef.CR_Errors.CR_NOT_READY;
            }
            catch (Exception)
            {
                return dorretixAPPDef.CR_Errors.CR_FILEIO_CANT_APPEND_TO_LOG;
            }
        }

        /// <summary>
        /// The passed list is separate from the instance list and is not read.
        /// </summary>
        internal int GetStatusCode(List<string> lstLog, string strFuncName)
        {
            try
            {
                return dorretixAPPDef.CR_Errors.CR_NOT_READY;
            }
            catch (Exception)
            {
                return dorretixAPPDef.CR_Errors.CR_FILEIO_CANT_APPEND_TO_LOG;
            }
        }

        internal void AddMessage(string strALog)
        {
            this.objLogPathAndFile.Add(strALog);
        }

        internal void Notify(string strALog)
        {
        }

        internal void Configure(string strFuncName, bool b)
        {
        }

        internal void Dispatch(string strALog)
        {
        }
    }
}
