/*
 * Declares read-only server settings and one boolean check for implementations to supply.
 */
namespace PeltaRo.XDPLC.Plugins.Utility {
    public interface IAppConfig {
        string ServerIP { get; }
        string ServerName { get; }
        bool CheckSerial_Ethernet();
    }
}
