using System;
using System.Collections.Generic;
using System.Linq;
using PIDLib.Devices.ModbusPeltaRo.Data;
using Support.InstInfoNS;

namespace App.NetChannels
{
	/// <summary>Register and coil requests of the channel.</summary>
	internal partial class ModbusChannel
	{
		/// <summary>Splits values ordered by offset into runs of neighbouring offsets (one request each).</summary>
		static IEnumerable<List<T>> Runs<T>(IEnumerable<T> values) where T : IMValue
		{
			var run = new List<T>();
			foreach (var v in values.OrderBy(m => m.TokenAddr.Offset))
			{
				if (run.Count > 0 && v.TokenAddr.Offset != run[run.Count - 1].TokenAddr.Offset + 1)
				{
					yield return run;
					run = new List<T>();
				}
				run.Add(v);
			}
			if (run.Count > 0) yield return run;
		}

		void WriteMBits(InternalRegTypeEnum area, IEnumerable<IMValue> values)
		{
			foreach (var run in Runs(values))
				Client.WriteMultipleCoils(area, run[0].TokenAddr.Offset, run.Select(m => Convert.ToBoolean(m.Value)).ToArray());
		}

		void WriteMValue(IMValue value)
		{
			var data = (ushort[])value.Parser.ToBuffer(value);
			Client.WriteMultipleRegisters(value.TokenAddr.AreaType, value.TokenAddr.Offset, data);
		}

		void ReadMValues(IMValue value)
		{
			var data = Client.ReadMultipleRegisters(value.TokenAddr.AreaType, value.TokenAddr.Offset, (ushort)value.Parser.RegisterLength);
			value.OnLineValue = value.Value = value.Parser.ToValue(value, data, 0);
		}

		void ReadMBits(InternalRegTypeEnum area, IEnumerable<IMBit> bits)
		{
			foreach (var run in Runs(bits))
			{
				var data = Client.ReadMultipleCoils(area, run[0].TokenAddr.Offset, (ushort)run.Count);
				for (int i = 0; i < run.Count; i++)
					run[i].OnLineValue = run[i].Value = data[i];
			}
		}
	}
}
