using System;
using System.Collections.Generic;

namespace AxisConfigController.AxisCfg
{
    /// <summary>The axis configuration catalogue of the controller: its parameters, by position.</summary>
    public partial class ConfigCatalogue
    {
        public List<AxisConfig.Config> Configs = new List<AxisConfig.Config>();
    }

    /// <summary>The axis configuration controller: the loaded catalogue. Nothing in the program loads it: the code names
    /// neither the catalogue's file nor its format (AxisConfigReader/AxisConfigLoader parse nothing).</summary>
    public static partial class AxisConfigMgr
    {
        public static ConfigCatalogue Catalogue = new ConfigCatalogue();
    }
}

namespace AxisConfigController.BaseDataTypes
{
    /// <summary>The data type converters of the axis configuration pages.</summary>
    public class BaseDataTypes : IDisposable
    {
        public void Dispose()
        {
        }
    }
}

namespace AxisConfigController.Common
{
    /// <summary>Filler entries of a command list (hidden string: "").</summary>
    public static class UAutKnjNC
    {
        public static string gONti1uTP => "";
    }

    /// <summary>Registrations for controller notifications.</summary>
    public static class NotifyRegistrations
    {
        /// <summary>Ends a registration (the registration object is disposed when it can be).</summary>
        public static void Unregister(object registration)
        {
            (registration as IDisposable)?.Dispose();
        }
    }
}
