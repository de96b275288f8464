/*
 * Declares shared enums, a flag struct, and the interface a configuration control implements
 * around one SingleAxisConfigInfo.
 */
namespace AxisConfiguration.AxisCfg
{
	using System;

	[Serializable]
	public enum ConditionalUseEnum
	{
		/// <summary>
		/// Unassigned is value zero, so a default or never-set field reads as Unassigned.
		/// </summary>
		Unassigned,
		Use,
		UnUse
	}

	[Serializable]
	public enum DirectionEnum
	{
		/// <summary>
		/// Zero again, so a fresh struct or field defaults to Unassigned.
		/// </summary>
		Unassigned,
		Positive,
		Negative
	}

	public interface IConfigControl
	{
		event EventHandler RefreshFrom;

		void InitData(SingleAxisConfigInfo cfgInfo);

		bool DataToUi(bool isShowErr);

		bool UiToData(out string errMsg);

		void RefreshPortComboBox();

		bool IsExistErr();
	}

	public enum PdoConfigType
	{
		BaseConfig,
		ProbeConfig
	}

	[Serializable]
	public enum PdoType
	{
		Rx,
		Tx
	}

	public enum ProbeType
	{
		Master,
		Slaves
	}

	[Serializable]
	public struct ZrnImageInfo
	{
		public int ImageIndex;
		public bool ZConfig;
		public bool OriginPort;
		public bool HardPositive;
		public bool HardNegative;
		public bool OriginalDirection;
		public bool IsSameOriginNegative;
	}
}
