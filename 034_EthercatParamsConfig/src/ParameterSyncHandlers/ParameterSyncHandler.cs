/*
 * Implements IDeviceChannelV2 with constant results. IsConnected and OpenChannel always return
 * true, ChannelCount returns 0, and GetChannelInfo, DecodeChannelName and EncodeChannelName return
 * null for any input.
 */
namespace ParameterSyncHandlers {
    using System.Collections.Generic;
    using Ethercat.DevicesV1;
    
    
    internal class ParameterSyncHandler : IDeviceChannelV2 {
        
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
