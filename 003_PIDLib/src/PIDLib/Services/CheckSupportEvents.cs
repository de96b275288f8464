/*
 * Carries a model ID and a global variable table manager to handlers of a model-support check,
 * plus two message lists that handlers fill.
 */
using GlobalVariableTable;
using static Support.ModelVersionInfo;
using System;
using System.Collections.Generic;

namespace PIDLib.Services {
    public class CheckSupportEvents : EventArgs {
        public CheckSupportEvents(ModelInfoID modelId, GlobalVarTableManager tableManger) {
            ModelID = modelId;
            TableManger = tableManger;
            Messages = new List<string>();
            SaveInfoMessages = new List<string>();
        }

        public ModelInfoID ModelID { get; private set; }
        public GlobalVarTableManager TableManger { get; private set; }
        /// <summary>
        /// The setters are private, but the lists stay mutable, and the constructor creates both
        /// empty so handlers can add to them without a null check.
        /// </summary>
        public List<string> Messages { get; private set; }
        public List<string> SaveInfoMessages { get; private set; }
    }
}
