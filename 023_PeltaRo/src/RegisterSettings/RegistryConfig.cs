/*
 * Keeps a short array of register values and a project workspace, and offers list edits
 * (AddValues, Remove), short-array transforms, and serialize, save and reload entry points. As
 * written, the constructor stores nothing and Configed and IsValid return true. Count and
 * GetRegType return defaults, every list and array method returns null, and the void methods have
 * empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Support;
using PeltaRo.App.WinForms;
using InstInfoNS = Support.InstInfoNS;
namespace RegisterSettings
{
	internal class RegistryConfig
	{
		private short[] regValues;
		private MachineControl.Workspace.ProjectWorkspace workspace;
		/// <summary>
		/// Private static fields of a non-partial class that no member assigns, so both stay zero.
		/// </summary>
		private static short baseOffset;
		private static short stepValue;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public InstInfoNS.InternalRegTypeEnum GetRegType()
		{
			return default(InstInfoNS.InternalRegTypeEnum);
		}
		public bool Configed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		private string GetConfigName()
		{
			return default(string);
		}
		public int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(int);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RegistryConfig(MachineControl.Workspace.ProjectWorkspace workspace)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private InitRegValStruct Open()
		{
			return default(InitRegValStruct);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyValue(InitRegValStruct value)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<InitRegValStruct> AddValues(List<InitRegValStruct> values)
		{
			return default(List<InitRegValStruct>);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NormalizeValues(ref List<InitRegValStruct> values)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<InitRegValStruct> Remove(List<InitRegValStruct> lst)
		{
			return default(List<InitRegValStruct>);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeBuffer(byte[] data)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private unsafe static void ProcessRange(short* values, int start, int count)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static short[] TransformForward(short[] values, short key)
		{
			return default(short[]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static short[] TransformBackward(short[] values, short key)
		{
			return default(short[]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ProcessPointer(IntPtr pointer)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private unsafe static short[] Process(short[] data, Action<IntPtr> act)
		{
			return default(short[]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static short[] Normalize(short[] values)
		{
			return default(short[]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] SerializeSettings()
		{
			return default(byte[]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveSettings()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReloadSettings()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsValid(InitRegValStruct value)
		{
			return true;
		}
		/// <summary>
		/// SetIndices leaves indices unchanged, so the field stays null.
		/// </summary>
		private sealed class IntListHolder
		{
			public List<int> indices;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IntListHolder()
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void SetIndices(List<int> lst)
			{
			}
		}
		/// <summary>
		/// AppendSample does not change tagText for any val.
		/// </summary>
		private sealed class TextSampleHolder
		{
			public string tagText;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public TextSampleHolder()
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void AppendSample(short val)
			{
			}
		}
	}
}
