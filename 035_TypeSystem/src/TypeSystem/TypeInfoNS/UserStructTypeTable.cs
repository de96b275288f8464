/*
 * Holds a named list of user struct type records, a browser form, and a lock state that XML
 * serialization skips. The form, rename, reset, lock, rebuild and merge methods do no work. The
 * two name lookups report success with a null result. Both error predicates accept every entry.
 */
using Support.POUInfoNS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using TypeBrowser;
using TypeSystem;
using TypeSystem.TypeInfoNS;
using WeifenLuo.WinFormsUI.Docking;

namespace TypeSystem.TypeInfoNS
{
	[Serializable]
	public partial class UserStructTypeTable
	{
		public string UserStructListTableName;

		public List<UserStructTypeInfo> UserStructTypeList;

		private DataTypeBrowserForm browserForm;

		/// <summary>
		/// XmlIgnore means XML serialization neither writes nor reads this field, so after
		/// deserializing it keeps the enum's default value.
		/// </summary>
		[XmlIgnore]
		public LockStateEnum LockState;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowForm(DockPanel dock, object thisPLC, UserTypeManager userTypeModule)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void HideForm()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseForm()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReNameTable(string newName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Reset()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLockState(bool islock)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool TryResolveName(UserStructTypeInfo structInfo, string name, out string resultName)
		{
			// The out value is null even though true is returned, so a true result does not mean a
			// usable name came back.
			resultName = null;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool TryGetElementName(UserStructTypeInfo structInfo, int index, string name, out string resultName)
		{
			// The index and name are ignored, and again null is paired with true.
			resultName = null;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Rebuild()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void MergeTypeInfo(TypeInfo target, TypeInfo source)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void MergeTypeInfoLists(List<TypeInfo> targetList, List<TypeInfo> sourceList)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void MergeMember(TypeInfo targetType, TypeInfo sourceType, MemberInfoStruct targetMember, MemberInfoStruct sourceMember)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void MergeMemberLists(TypeInfo targetType, TypeInfo sourceType, List<MemberInfoStruct> targetMembers, List<MemberInfoStruct> sourceMembers)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UserStructTypeTable()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ErrorPredicate(ErrInfoStruct errInfo)
		{
			// Accepts every error entry, whatever it holds.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool SecondaryErrorPredicate(ErrInfoStruct errInfo)
		{
			// Likewise accepts every entry, so filtering with either predicate keeps all of them.
			return true;
		}
	}
}
