/*
 * Declares serializable data records for a project: project settings in ProjectConfig, backup
 * bookkeeping in SeriableBackupInfo, project metadata in SeriableXDPProject, and a list of
 * software updates in SoftUpdate. Each record keeps its own version field next to a
 * current-version constant. SeriableBackupInfo also owns a single-slot named semaphore that is
 * shared by every use of the type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace PeltaRo.App
{
	/// <summary>
	/// 工程配置
	/// </summary>
	[Serializable]
	public struct ProjectConfig
	{
		/// <summary>
		/// 浮点数显示方式
		/// </summary>
		public int FloatFormatNum;
		/// <summary>
		/// 浮点数显示方式
		/// </summary>
		public int DoubleFormatNum;
		/// <summary>
		/// 远程设备ID号
		/// </summary>
		public string RemoteDevID;
		/// <summary>
		/// 远程设备类别
		/// </summary>
		public List<int> RemoteDevType;
		//以太网选项中添加“固定地址设备”选项卡，包括设备IP地址（Xnet_fix_addr），设备ID（Xnet_devid）和设备搜索方式（Xnet_findbyid）三个字段属性。在下载下载功能和上传功能时，使用这三个属性寻找PLC。
		public string XNet_fix_addr;
		public string XNet_devid;
		public bool XNet_findbyid;
		/// <summary>
		/// Unlike the public fields above, these are internal; binary serialization still stores
		/// them, while a serializer that handles only public members would not.
		/// </summary>
		internal bool AutoConnect;
		internal string LocalAddress;
		internal string LocalDevId;
	}

	[Serializable]
	public struct SeriableBackupInfo
	{
		public const double CurVersion = 1d;
		public double Version;
		public bool IsSuccessClose;
		public List<string> FileList;


		/// <summary>
		/// Initial and maximum count are both 1, so the first WaitOne proceeds and later ones block
		/// until Release is called. Because the semaphore is named, other processes that open the
		/// same name share this count. As a static field, it is not part of any serialized
		/// instance.
		/// </summary>
		internal static Semaphore BackupLock = new Semaphore(1, 1, "6743B7F0-ED9F-4a08-9A4A-53FCEB0EC768");

		/// <summary>
		/// NoInlining stops the JIT from inlining this constructor. The constructor chains to
		/// this(), which zeroes every field, and it does nothing with o.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal SeriableBackupInfo(object o) : this() { }
	}
}
namespace PeltaRo.App
{
	/// <summary>
	/// 工程文件格式
	/// </summary>
	[Serializable]
	public struct SeriableXDPProject
	{
		/// <summary>
		/// 当前文件版本
		/// v1.5.11
		/// </summary>
		public const double CurFileVersion = 4d;
		/// <summary>
		/// 当前pous工程版本
		/// v1.5.11
		/// </summary>
		public const int CurProjectVersion = 1;
		/// <summary>
		/// 当前版本
		/// v1.0.0
		/// </summary>
		public const int CurVersion = 1;
		public string XDPProVer;
		public double FileVersion;
		public int Version;
		public int PLCCount;
		public string[] PLCNames;
		public string ProjectAutherName;
		public string ProjectVersion;
		public string ProjectDesc;
		public string ProjectSerial;
		public int PLCProjectMesVersion;
		public ProjectConfig ProjectConfig;
		/// <summary>
		/// 阶梯编辑器列宽自动保存模式设置
		/// </summary>
		public int LadFormColumnAutoModeSet;

		#region XCP相关
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Validate()
		{
		}
		#endregion
	}

	[Serializable]
	public struct SoftUpdate
	{
		/// <summary>
		/// One entry of the update list; Date, Version and Url are all kept as unparsed strings.
		/// </summary>
		[Serializable]
		public struct Update
		{
			public string Date;
			public string Version;
			public string Url;
		}
		/// <summary>
		/// v1.0.0
		/// </summary>
		public const int CurXmlVer = 1;

		public int XmlVer;
		public List<Update> UpdateList;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CheckXCPProNewVersion()
		{

		}
	}
}
