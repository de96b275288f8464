using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using PeltaRo.App.Common;

namespace IEC_POU_Library.Core
{
    /// <summary>What the library conditions of a library test (LibraryConditionInfo.ConditionalType).</summary>
    public enum LibraryConditionEnum
    {
        None,
        SupportModel,
        UnsupportModel,
    }

    /// <summary>One library a project uses; the list of them is kept in the library-use file.</summary>
    [Serializable]
    public class IECPOULibraryUsingInfo
    {
        /// <summary>
        /// Reads the library-use file (a SerialLibraryUsingInfo in XML) at path; SUCCESS with its list,
        /// AccessFileFailed with a null list when it can't be read.
        /// </summary>
        public static ErrCodeEnum LoadLibrary(out List<IECPOULibraryUsingInfo> libraryInfo, string path)
        {
            libraryInfo = null;
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    var info = (SerialLibraryUsingInfo)new XmlSerializer(typeof(SerialLibraryUsingInfo)).Deserialize(fs);
                    libraryInfo = info.LibraryInfo ?? new List<IECPOULibraryUsingInfo>();
                }
                return ErrCodeEnum.SUCCESS;
            }
            catch (Exception)
            {
                return ErrCodeEnum.AccessFileFailed;
            }
        }
    }
}
