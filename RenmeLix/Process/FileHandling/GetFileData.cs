/*
 * Holds a file's three timestamps, two status flags and its contents in a StringBuilder, which is
 * null by default.
 */
using System;
using System.Text;
using stringT = System.Text;

namespace RenmeLix.Process.FileHandling
{
    internal struct GetFileData
    {
        internal DateTime CreatedOn;
        internal DateTime ModifiedOn;
        internal DateTime LastAccessedOn;
        internal bool IsFileOk;
        internal bool IsError;
        internal stringT.StringBuilder FileData;
    }
}
