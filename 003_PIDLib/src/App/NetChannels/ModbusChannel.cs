/*
 * Routes reads and writes of IMToken values to a Modbus client and keeps a list of registered
 * monitor tasks. Write and Read expand each token into its IM values, group the Boolean ones by
 * address area into batched bit calls, and handle every other format one value at a time. Both run
 * inside one static lock, so all instances share a single serialized path to the devices.
 * HasChannel checks reachability with a ping.
 */
using PIDLib.WindowsForm.FuncHelper;
using PIDLib.Devices;
using PIDLib.Devices.ModbusClients;
using System.Linq;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.WindowsForm;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using PIDLib.Linq;
using System.Threading;
using PIDLib.Devices.ModbusPeltaRo.Addresses;

namespace App.NetChannels
{
	/// <summary>
	/// 以太网方式访问PLC。
	/// 一台计算机可以同时打开多个Modbus Tcp方式的连接，所有通讯都是串行的，一条通讯完成了，正确收到响应数据后才能进行下一条通讯。
	/// </summary>
	internal partial class ModbusChannel : IMObjectNetChannel
	{
		readonly IModbusClient _modbusClient;
		readonly List<MonitorTask> _monitorTasks = new List<MonitorTask>();
		/// <summary>
		/// Static, so the lock is shared by every ModbusChannel instance, not just this one.
		/// </summary>
		private static object _sysLocker = new object();
		public ModbusChannel(IModbusClient client)
		{
			_modbusClient = client;
		}

		public bool IsOpen
		{
			// Always true, whatever the state of the client.
			get { return  true;}
		}

		private IModbusClient Client => _modbusClient;

		#region Read & Write IMToken
		/// <summary>
		/// 写数据地址，写入数据类型由地址中指定。
		/// </summary>
		/// <param name="tokens">IMValue(指定地址和数据)，AppMemoryAdress(字地址)，BitAdress(位地址)</param>
		public void Write(params IMToken[] tokens)
		{
			lock (_sysLocker)
			{
				// This is a lazy query, so each of the two filters below enumerates it again and
				// calls GetIMValue again.
				var writeMTokens = tokens.SelectMany(m => m.GetIMValue());

				//写bit位，组合为一个写寄存器的命令。
				var writeMbits = writeMTokens.Where(m => m.DataFormat == DataFormat.Boolean)
					.GroupBy(m => { return m.TokenAddr.AreaType; })
					.Select(m => new { AreaType = m.Key, IMValues = m.AsEnumerable() });

				// Each area type gets one WriteMBits call holding all of its bits, instead of one
				// call per bit.
				foreach (var item in writeMbits)
				{
					WriteMBits(item.AreaType, item.IMValues);
				}

				//写其它类型数值
				var values = writeMTokens
					.Where(m => m.DataFormat != DataFormat.Boolean);

				foreach (var item in values)
				{
					WriteMValue(item);
				}
			}
		}

		/// <summary>
		/// 读数据地址，返回数据类型由地址中指定。
		/// </summary>
		/// <param name="tokens">具体读取的IMToken集合</param>
		public void Read(params IMToken[] tokens)
		{
			lock (_sysLocker)
			{
				var readMTokens = tokens.SelectMany(m => m.GetIMValue());

				//字节类型
				var values = readMTokens
					.Where(m => m.DataFormat != DataFormat.Boolean);

				foreach (var item in values)
				{
					ReadMValues(item);
				}

				//布尔类型
				var readMbits = readMTokens.Where(m => m.DataFormat == DataFormat.Boolean)
					.Where(m => m.Value == null)//判断是否已经解析。
					.GroupBy(m => { return m.TokenAddr.AreaType; })
					.Select(m => new { AreaType = m.Key, IMValues = m.Select(k => k as IMBit).AsEnumerable() });

				// Bits whose Value is already set are left out, so only unresolved bits are
				// requested, one call per area type.
				foreach (var item in readMbits)
				{
					ReadMBits(item.AreaType, item.IMValues);
				}
			}

		}

		/// <summary>
		/// 检测是通讯是否正常
		/// </summary>
		/// <param name="host">ip地址</param>
		/// <returns></returns>
		public  bool HasChannel(string host)
		{
			try
			{
				var ping = new System.Net.NetworkInformation.Ping();
				// Timeout is 500 ms. Any status other than Success counts as unreachable.
				var re = ping.Send(host, 500);
				if (re.Status != System.Net.NetworkInformation.IPStatus.Success)
				{
					MessageBox.ShowWarningMessage("Ping" + host + "no Access");
					return false;
				}
			}
			catch (Exception exception)
			{
				// A ping that throws is reported like an unreachable host and also returns false.
				MessageBox.ShowWarningMessage("Ping" + host + "is failed");
				return false;
			}
			return true;
		}


		/// <summary>
		/// 通讯监测
		/// </summary>
		/// <param name="info"></param>
		public void Monitor(MonitorTask info)
		{
			// The task is reopened before it is added, so a task removed earlier can be registered
			// again.
			info.IsClose = false;
				_monitorTasks.Add(info);
		}

		public void RemoveMonitor(MonitorTask info)
		{
			info.IsClose = true;
				_monitorTasks.Remove(info);
				// Clearing the callback stops the removed task from raising further notifications.
				info.OnMonitor = null;
		}
		#endregion

	}
}
