/*
 * Wraps System.IO file and folder calls in helpers that report their outcome as a bool or as a
 * GetFileData result. The delete helpers count a missing target as success, while the read and
 * timestamp helpers flag it with IsFileOk false. The delete, write and read helpers turn
 * exceptions into false or IsError, and the others let them reach the caller.
 */
using System;
using System.Text;
using System.IO;

namespace RenmeLix.Process.FileHandling
{
    class ClassCommonFileFunction
    {
        internal static bool IsFileExist(string aPath)
        {
            return File.Exists(aPath);
        }

        static bool IsFolderExist(string aFolder)
        {
            return Directory.Exists(aFolder);
        }

        /// <summary>
        /// Whenever this returns, it returns true. A failure in CreateDirectory is not caught and
        /// goes to the caller.
        /// </summary>
        internal static bool CreateFolder(string aFolder)
        {
            if (IsFolderExist(aFolder))
            {
                return true;
            }
            else
            {
                Directory.CreateDirectory(aFolder);
                return true;
            }
        }

        internal static GetFileData GetFileCreatedOnUTC(string aFile)
        {
            if (!IsFileExist(aFile))
            {
                // A missing file leaves the date fields at their defaults, so callers must check
                // IsFileOk before using them.
                return new GetFileData { IsFileOk = false };
            }
            else
            {
                return new GetFileData
                {
                    CreatedOn = File.GetCreationTimeUtc(aFile),
                    ModifiedOn = File.GetLastWriteTimeUtc(aFile),
                    LastAccessedOn = File.GetLastAccessTimeUtc(aFile),
                    IsFileOk = true,
                    IsError = false
                };
            }
        }

        /// <summary>
        /// This works the same as the UTC version, but the times come back in the machine's local
        /// time zone.
        /// </summary>
        internal static GetFileData GetFileCreatedOnLocalTimeZone(string aFile)
        {
            if (!IsFileExist(aFile))
            {
                return new GetFileData { IsFileOk = false };
            }
            else
            {
                return new GetFileData
                {
                    CreatedOn = File.GetCreationTime(aFile),
                    ModifiedOn = File.GetLastWriteTime(aFile),
                    LastAccessedOn = File.GetLastAccessTime(aFile),
                    IsFileOk = true,
                    IsError = false
                };
            }
        }

        /// <summary>
        /// A file that is already absent counts as deleted and returns true. Only an exception
        /// gives false.
        /// </summary>
        internal static bool DeleteThisFile(string aFile)
        {
            try
            {
                if (IsFileExist(aFile))
                {
                    File.Delete(aFile);
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool DeleteThisFolder(string aFolder)
        {
            try
            {
                if (IsFolderExist(aFolder))
                {
                    // Directory.Delete without the recursive flag throws for a non-empty folder,
                    // so such a folder stays and the method returns false.
                    Directory.Delete(aFolder);
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool CreateAndWriteToThisFile(string aFileName, string aText)
        {
            try
            {
                // An existing file is left untouched, yet the method still returns true, so true
                // does not mean aText was written.
                if (!IsFileExist(aFileName))
                {
                    File.WriteAllText(aFileName, aText);
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool WriteToThisFile(string aFileName, string aText)
        {
            try
            {
                // CreateText truncates an existing file, so this replaces its content rather than
                // appending to it.
                StreamWriter sw = File.CreateText(aFileName);
                sw.Write(aText);
                sw.Flush();
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static GetFileData ReadFromThisFile(string aFileName)
        {
            try
            {
                if (IsFileExist(aFileName))
                {
                    StreamReader sr = File.OpenText(aFileName);
                    StringBuilder _data = new StringBuilder();
                    // AppendLine adds a line break after the content. For example, a file holding
                    // "abc" yields "abc" followed by Environment.NewLine.
                    _data.AppendLine(sr.ReadToEnd());
                    sr.Close();
                    return new GetFileData
                    {
                        IsFileOk = true,
                        FileData = _data,
                        IsError = false
                    };
                }
                else
                {
                    // A missing file is not an error here: IsFileOk and IsError are both false.
                    // The catch below sets only IsError.
                    return new GetFileData
                    {
                        IsFileOk = false,
                        IsError = false
                    };
                }
            }
            catch (Exception)
            {
                return new GetFileData
                {
                    IsError = true
                };
            }
        }
    }
}
