/*
 * Holds a list of IDeviceChannelV2 handlers and offers lookup by name along with decode and encode
 * helpers. FindHandler and NormalizeName return null for any input.
 */
namespace Registry {
    using System.Collections.Generic;
    using Ethercat.DevicesV1;
    
    
    internal class HandlerRegistry {
        
        private List<IDeviceChannelV2> handlers;
        
        internal HandlerRegistry() {
        }
        
        internal IDeviceChannelV2 FindHandler(string name) {
            return null;
        }
        
        private string NormalizeName(string name) {
            return null;
        }
        
        /// <summary>
        /// Returns true but sets text to null, so callers must check the out value as well as the
        /// result; TryEncode does the same with data.
        /// </summary>
        internal bool TryDecode(string name, byte[] data, out string text) {
            text = default(string);
            return true;
        }
        
        internal bool TryEncode(string name, string text, out byte[] data) {
            data = default(byte[]);
            return true;
        }
    }
}
