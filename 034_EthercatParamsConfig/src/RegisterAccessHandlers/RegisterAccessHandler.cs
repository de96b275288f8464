/*
 * Implements IDeviceChannelV2 by returning fixed values. It reports a live connection, succeeds in
 * opening any channel name, reports no channels, and yields null for the descriptor and for name
 * encoding and decoding.
 */
namespace RegisterAccessHandlers {
    using System.Collections.Generic;
    using Ethercat.DevicesV1;
    
    
    internal class RegisterAccessHandler : IDeviceChannelV2 {
        
        private List<string> channelNames;
        
        public bool IsConnected() {
            return true;
        }
        
        /// <summary>
        /// Returns true whatever name is passed, including null or empty.
        /// </summary>
        public bool OpenChannel(string name) {
            return true;
        }
        
        public ChannelDescriptors.ChannelDescriptor GetChannelInfo() {
            return null;
        }
        
        public int ChannelCount() {
            return 0;
        }
        
        public string DecodeChannelName(byte[] data) {
            return null;
        }
        
        public byte[] EncodeChannelName(string name) {
            return null;
        }
    }
}
