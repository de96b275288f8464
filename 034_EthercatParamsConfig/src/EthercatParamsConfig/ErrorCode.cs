/*
 * Translates numeric EtherCAT error codes into text through two static tables: one keyed by 32-bit
 * CoE codes and one keyed by 16-bit AL status codes. InitErrCodeDict clears and refills both
 * tables and has to run before any lookup. Until it runs, and for any code it does not list, both
 * lookup methods return "UnknownErr" instead of throwing. The CoE lookup takes the raw bytes of a
 * code and reads them as a 32-bit integer. The status lookup takes its code already as a ushort.
 */
using System;
using System.Collections.Generic;

namespace EthercatParamsConfig
{
    public class ErrorCode
    {
        /// <summary>
        /// Keyed by the full 32-bit code; it holds both the small codes 900 to 905 and the much
        /// larger abort codes, which are far apart and cannot collide.
        /// </summary>
        private static Dictionary<int, string> COEErrCodeDict = new Dictionary<int, string>();
        /// <summary>
        /// Keyed by the 16-bit status code, so it matches the ushort passed to GetStatusErrInfo
        /// without any conversion.
        /// </summary>
        private static Dictionary<ushort, string> ALStatusCodeDict = new Dictionary<ushort, string>();

        /// <summary>
        /// Clearing first lets this run more than once: Dictionary.Add throws ArgumentException on
        /// a key that is already present, so a second fill without Clear would fail on its very
        /// first entry.
        /// </summary>
        public static void InitErrCodeDict()
        {
            COEErrCodeDict.Clear();
            ALStatusCodeDict.Clear();

            // Codes 900 to 905 carry EC_CO_ERR_* names rather than sentences, so callers see the
            // symbolic name for these.
            AddToCOE(900, "EC_CO_ERR_NOSLAVE");
            AddToCOE(901, "EC_CO_ERR_TIMEOUT");
            AddToCOE(902, "EC_CO_ERR_VALLARGE");
            AddToCOE(903, "EC_CO_ERR_SDO");
            AddToCOE(904, "EC_CO_ERR_UNKNOW");
            AddToCOE(905, "EC_CO_ERR_NOT_MATCH");

            // Each entry maps one exact 32-bit abort code to its text; a code that differs in any
            // byte, low ones included, falls through to UnknownErr.
            AddToCOE(0x05030000, "Toggle bit not changed");
            AddToCOE(0x05040000, "SDO protocol timeout");
            AddToCOE(0x05040001, "Client/Server command specifier not valid or unknown");
            AddToCOE(0x05040005, "Out of memory");
            AddToCOE(0x06010000, "Unsupported access to an object");
            AddToCOE(0x06010001, "Attempt to read a write-only object");
            AddToCOE(0x06010002, "Attempt to write a read-only object");
            AddToCOE(0x06020000, "This object does not exist in the object directory");
            AddToCOE(0x06040041, "The object cannot be mapped into the PDO");
            AddToCOE(0x06040042, "The number and length of the objects to be mapped would exceed the PDO length");
            AddToCOE(0x06040043, "General parameter incompatibility reason");
            AddToCOE(0x06040047, "Gerneral internal incompatibility in device");
            AddToCOE(0x06060000, "Access failure due to a hardware error");
            AddToCOE(0x06070010, "Data type does not match, length of service parameter does not match");
            AddToCOE(0x06070012, "Data type does not match, length of service parameter too high");
            AddToCOE(0x06070013, "Data type does not match, length of service parameter too low");
            AddToCOE(0x06090011, "Subindex does not exist");
            AddToCOE(0x06090030, "Value range of parameter exceeded");
            AddToCOE(0x06090031, "Value of parameter written too high");
            AddToCOE(0x06090032, "Value of parameter written too low");
            AddToCOE(0x06090036, "Maximum value is less than minimum value");
            AddToCOE(0x08000000, "General error");
            AddToCOE(0x08000020, "Data cannot be transferred or stored to the application");
            AddToCOE(0x08000021, "Data cannot be transferred or stored to the application because of local control");
            AddToCOE(0x08000022, "Data cannot be transferred or stored to the application because of the present device state");
            AddToCOE(0x08000023, "Object dictionary dynamic generation fails or no object dictionary is present");

            // Status 0x0000 is listed, so a zero status reads "No error" rather than "UnknownErr".
            // 0x0015 and 0x0016 share the same text but remain separate keys.
            AddToStatus(0x0000, "No error");
            AddToStatus(0x0001, "Unspecified error");
            AddToStatus(0x0002, "No memory");
            AddToStatus(0x0011, "Invalid requested state change");
            AddToStatus(0x0012, "Unknown requested state");
            AddToStatus(0x0013, "Bootstrap not supported");
            AddToStatus(0x0014, "No valid firmware");
            AddToStatus(0x0015, "Invalid mailbox configuration");
            AddToStatus(0x0016, "Invalid mailbox configuration");
            AddToStatus(0x0017, "Invalid sync manager configuration");
            AddToStatus(0x0018, "No valid inputs available");
            AddToStatus(0x0019, "No valid outputs");
            AddToStatus(0x001a, "Synchronization error");
            AddToStatus(0x001b, "Sync manager watchdog");
            AddToStatus(0x001c, "Invalid Sync Manager Types");
            AddToStatus(0x001d, "Invalid Output Configuration");
            AddToStatus(0x001e, "Invalid Input Configuration");
            AddToStatus(0x001f, "Invalid Watchdog Configuration");
            AddToStatus(0x0020, "Slave needs cold start");
            AddToStatus(0x0021, "Slave needs INIT");
            AddToStatus(0x0022, "Slave needs PREOP");
            AddToStatus(0x0023, "Slave needs SAFEOP");
            AddToStatus(0x0024, "Invalid input mapping");
            AddToStatus(0x0025, "Invalid output mapping");
            AddToStatus(0x0026, "Inconsistent settings");
            AddToStatus(0x0027, "Free-Run not supported");
            AddToStatus(0x0028, "Synchronization not supported");
            AddToStatus(0x0029, "Free-Run needs 3 buffer mode");
            AddToStatus(0x002a, "Background watchdog");
            AddToStatus(0x002b, "No valid inputs and outputs");
            AddToStatus(0x002c, "Fatal Sync error");
            AddToStatus(0x002d, "No Sync error");
            AddToStatus(0x0030, "Invalid DC SYNCH Configuration");
            AddToStatus(0x0031, "Invalid DC Latch Configuration");
            AddToStatus(0x0032, "PLL Error");
            AddToStatus(0x0033, "Invalid DC IO Error");
            AddToStatus(0x0034, "Invalid DC Timeout Error");
            AddToStatus(0x0035, "DC invalid Sync Cycle Time");
            AddToStatus(0x0036, "DC Sync0 Cycle Time");
            AddToStatus(0x0037, "DC Sync1 Cycle Time");
            AddToStatus(0x0041, "MBX_AOE");
            AddToStatus(0x0042, "MBX_EOE");
            AddToStatus(0x0043, "MBX_COE");
            AddToStatus(0x0044, "MBX_FOE");
            AddToStatus(0x0045, "MBX_SOE");
            AddToStatus(0x004f, "MBX_VOE");
            AddToStatus(0x0050, "EEPROM no access");
            AddToStatus(0x0051, "EEPROM error");
            AddToStatus(0x0060, "Slave restarted locally");
        }

        /// <summary>
        /// Uses Dictionary.Add, so a code already in the table throws ArgumentException rather than
        /// overwriting the earlier text.
        /// </summary>
        public static void AddToStatus(ushort code, string msg)
        {
            ALStatusCodeDict.Add(code, msg);
        }

        /// <summary>
        /// Same rule as AddToStatus: a duplicate code throws instead of replacing the existing
        /// message.
        /// </summary>
        public static void AddToCOE(int code, string msg)
        {
            COEErrCodeDict.Add(code, msg);
        }

        /// <summary>
        /// Reads the first four bytes of errcode with BitConverter.ToInt32, which follows the
        /// machine's byte order. On a little-endian machine, bytes 00 00 02 06 give 0x06020000.
        /// Bytes past the fourth are ignored, and a null or shorter array makes BitConverter throw
        /// rather than return "UnknownErr".
        /// </summary>
        public static string GetCOEErrInfo(byte[] errcode)
        {
            int code = BitConverter.ToInt32(errcode, 0);
            if (COEErrCodeDict.ContainsKey(code))
            {
                return COEErrCodeDict[code];
            }
            else
            {
                return "UnknownErr";
            }
        }

        /// <summary>
        /// Looks the code up directly with no byte conversion, so callers must already hold it as a
        /// number; codes missing from the table, or every code before InitErrCodeDict runs, return
        /// "UnknownErr".
        /// </summary>
        public static string GetStatusErrInfo(ushort errcode)
        {
            if (ALStatusCodeDict.ContainsKey(errcode))
            {
                return ALStatusCodeDict[errcode];
            }
            else
            {
                return "UnknownErr";
            }
        }
    }
}
