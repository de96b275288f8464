/*
 * Implements IDeviceChannelV2 with fixed answers. It reports itself connected, accepts any channel
 * name when opening, reports zero channels, and returns null for channel info and for encoding and
 * decoding names.
 */
namespace FileTransferHandlers {
    using System.Collections.Generic;
    using Ethercat.DevicesV1;
    
    
    internal class FileTransferHandler : IDeviceChannelV2 {
        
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
