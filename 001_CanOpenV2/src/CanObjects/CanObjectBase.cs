namespace CanObjects
{
    using DataSystem;
    using DataSystem.ModuleConfigData.CanOpenConfig;

    using global::CanOpen_V2.Utility;

    using System;
    using System.Collections.Generic;

    using UtilityModule;
    using UtilityModule.CanOpenEds;

    /// <summary>
    /// Common base for everything placed on a channel; serializable as it lives in the
    /// configuration's object list.
    /// </summary>
    [Serializable]
    internal abstract class CanObjectBase
    {
        internal byte Index;

        internal int Identifier;

        internal bool IsEnabled;

        /// <summary>
        /// Each variant decides which channel type it belongs to.
        /// </summary>
        internal abstract ChannelTypeEnum GetChannelType();

        internal abstract string GetDisplayName();

        /// <summary>
        /// Returns null, so callers must handle a missing description.
        /// </summary>
        internal string GetDescription()
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty map.
        /// </summary>
        internal Dictionary<int, SupportBaudRateEnum> GetBaudRates()
        {
            return null;
        }

        /// <summary>The PDO communication parameters of the object: main, then the retained ones.</summary>
        internal List<PdoCommPara> pdoJoComPara = new List<PdoCommPara>();

        /// <summary>The node id shown for the object.</summary>
        internal virtual byte MP_NodeID
        {
            get { return 0; }
        }

        internal class RetainNVType
        {
            internal bool Exist;
        }

        /// <summary>Whether the object carries the algorithm: RetainPdo when it has the two retained PDOs beside the main one.</summary>
        internal RetainNVType Get3RetainNVType(CtlAlgorithm algorithm)
        {
            return new RetainNVType { Exist = algorithm == CtlAlgorithm.RetainPdo && pdoJoComPara.Count >= 3 };
        }
    }
}
