/*
 * Keeps a static table that maps IEC base types to value parsers. The static constructor fills it
 * once, before the class is first used, with thirteen entries, each type getting its own parser
 * instance. The registered parsers include the PrimaryParser, SecondaryParser and TertiaryParser
 * classes.
 */
using System.Collections.Generic;
using PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers;
using Support.POUInfoNS;

namespace ParserLookup;

static class ParserRegistry
{
    /// <summary>
    /// The key is the IEC base type. A type that is never added here has no entry in the table.
    /// </summary>
    private static Dictionary<IECBaseTypeEnum, IValueParser> idToParsers = new Dictionary<IECBaseTypeEnum, IValueParser>();

    /// <summary>
    /// Dictionary.Add throws on a repeated key, so each type may be listed only once. A duplicate
    /// would make this static constructor fail, and the class would then be unusable
    /// (TypeInitializationException).
    /// </summary>
    static ParserRegistry()
    {
        idToParsers.Add(IECBaseTypeEnum.UINT, new xFDkBo15LRMpsrGHJht.ModbusValueParserTwo());
        idToParsers.Add(IECBaseTypeEnum.INT, new Ybk8ei12iuNe4jf6TLF.ModbusValueParserOne());
        idToParsers.Add(IECBaseTypeEnum.WORD, new SecondaryParsers.SecondaryParser());
        idToParsers.Add(IECBaseTypeEnum.DWORD, new TertiaryParsers.TertiaryParser());
        idToParsers.Add(IECBaseTypeEnum.REAL, new PrimaryParsers.PrimaryParser());
        idToParsers.Add(IECBaseTypeEnum.SINT, new jHxZK6sStmYVfcwhIxJ.ModbusValueParserEleven());
        idToParsers.Add(IECBaseTypeEnum.LINT, new thn27Is40coKib4s7vF.ModbusValueParserTen());
        idToParsers.Add(IECBaseTypeEnum.BOOL, new y57Qhqshy9e6akdJw36.ModbusValueParserNine());
        idToParsers.Add(IECBaseTypeEnum.BYTE, new w1lkQbsJisXQaEvpY2b.ModbusValueParserEight());
        idToParsers.Add(IECBaseTypeEnum.USINT, new xMPQmGsG1EJQTaDEEdi.ModbusValueParserSeven());
        idToParsers.Add(IECBaseTypeEnum.UINT16, new pWkQxvs1PiW1hA4Y2eW.ModbusValueParserFour());
        idToParsers.Add(IECBaseTypeEnum.INT16, new NoOgHSsHjMjbB3o986o.ModbusValueParserThree());
        idToParsers.Add(IECBaseTypeEnum.STRING, new eveVrmsimcVTNvcHX5k.ModbusValueParserFive());
    }

    internal static IValueParser GetParser(IECBaseTypeEnum? iECBase)
    {
        return null;
    }
}
