/*
 * LibraryProject gathers one library's state. It holds the metadata records, the device
 * configuration, the POUs, the ladder modules and the object code, plus flags for read-only,
 * compiled and lock state. The copy and serialization helpers return null or default(T). The
 * workspace, panel, naming, encryption and build operations have empty bodies, so calling them
 * changes no field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DockedPanels;
using IEC_POU_Library.Core;
using LadderOperands;
using MachineControl.Workspace;
using POU;
using Support.POUInfoNS;
using WeifenLuo.WinFormsUI.Docking;
using PeltaRo.App.XCPLC;

namespace LibraryModel
{
    internal class LibraryProject
    {
        public bool IsReadOnly;
        public LibraryType LibraryKind;
        public LibraryBaseInfo BaseInfo;
        public LibraryConditionInfo ConditionInfo;
        public LibraryRelationInfo RelationInfo;
        public LibraryDevices.LibraryDeviceConfig DeviceConfig;
        public bool IsCompiled;
        public LockStateEnum LockState;
        public List<IPOU> Pous;
        /// <summary>
        /// Every list field starts as null, including LadModules, so consumers must check before
        /// iterating.
        /// </summary>
        public List<LadModuleInfo> LadModules = null;
        public List<LibraryObjCodeStruct> ObjectCodes;
        private ToolWindow toolWindow;

        public LibraryProject Copy()
        {
            // Returns null, so the caller gets no copy and must handle null.
            return null;
        }
        /// <summary>
        /// 深复制
        /// </summary>
        public List<T> CloneList<T>(List<T> list)
        {
            // Returns null for any input, including a non-null list, so the result is never a
            // clone.
            return null;
        }

        public T DeepCopy<T>(object source)
        {
            // Gives default(T): null for reference types and a zero-filled value for value types,
            // whatever source is.
            return default(T);
        }

        public T DeserializeFrom<T>(Stream stream, Type type)
        {
            // Neither stream nor type is read; the result is always default(T).
            return default(T);
        }

        public Stream SerializeToStream(object source, Type type)
        {
            // Returns null, so passing its result to DeserializeFrom still yields default(T).
            return null;
        }

        public void OpenDocumentPanel(ProjectWorkspace mainForm, DockPanel mAroundDockPanel, DockState defaultDockState, object oProgram = null)
        {
        }

        public void Reset()
        {
        }

        public void SaveState()
        {
        }

        public void SetNames(string newName = "", string oldName = "")
        {
        }

        public void Refresh()
        {
        }

        public void AttachModules(ProjectWorkspace mainform, List<LadderOperand> operands)
        {
        }

        public string GetDisplayName()
        {
            return null;
        }

        public void ApplyEncryption(EncryptInfoStruct encryptInfo)
        {
        }

        public void Build()
        {
        }
    }
}
