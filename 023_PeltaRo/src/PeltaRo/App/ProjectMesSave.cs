/*
 * A plain holder for one project information record: a public byte array for each field, a
 * used-description length, a whole-record buffer and a project version number, with iLengthTotal
 * fixed at 412. The conversion and accessor methods have empty bodies or return null, so the
 * fields change only when callers assign them directly.
 */
namespace PeltaRo.App
{
    public class ProjectMesSave
    {
        public const int iLengthTotal = 412;
        public byte[] fileVersion;
        public byte[] fileLen;
        public byte[] proSerial;
        public byte[] softVersion;
        public byte[] downloadTime;
        public byte[] projectFile;
        public byte[] projectAuthor;
        public byte[] projectVersion;
        public byte[] descMes;
        public byte[] descMes2;
        public int iLenDescUse;
        public byte[] fileWholeByte;
        public int iProjectVersion;

        public void SetByteFromProjectFile()
        {
        }

        public void SetSerialToProject()
        {
        }

        public void GetVersionTwoData()
        {
        }

        public void GetVersionOneData()
        {
        }

        /// <summary>
        /// bValue is passed by ref, so the method could replace the caller's array and not just
        /// fill it; the empty body leaves the array unchanged.
        /// </summary>
        public void GetByteValue(ref byte[] bValue, int iStart, int iEnd, int iLeft)
        {
        }

        public void SetWholeByte()
        {
        }

        public void GetWholeByte(ref int iVersionGet)
        {
        }

        public void SetProjectMesFromStr(ProjectMesEnum sName, string sValue)
        {
        }

        public string GetProjectMesFromArray(ProjectMesEnum sName)
        {
            return null;
        }

        public byte[] strToByteArray(string strValue)
        {
            return null;
        }

        public string byteArrayToStr(byte[] bArray)
        {
            return null;
        }
    }
}
