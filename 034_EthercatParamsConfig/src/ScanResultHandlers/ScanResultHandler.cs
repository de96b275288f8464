/*
 * Implements IDeviceChannelV2 with constant results. It says it is connected, opens any channel
 * name successfully, counts zero channels, and returns null for channel info and for channel name
 * encoding and decoding.
 */
namespace ScanResultHandlers {
    using System.Collections.Generic;
    using Ethercat.DevicesV1;
    
    
    internal class ScanResultHandler : IDeviceChannelV2 {
        
        private List<string> channelNames;
        
        public bool IsConnected() {
            return true;
        }
        
        /// <summary>
        /// The name is not examined, so any value opens successfully.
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
