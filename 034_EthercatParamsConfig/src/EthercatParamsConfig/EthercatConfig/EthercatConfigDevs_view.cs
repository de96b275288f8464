/*
 * Pairs a device tree with a configuration view in a split panel and routes the tree's events
 * between them and up to the owner. Init stores the device set and rebuilds the tree. A tree
 * selection enables the config view and loads the chosen slave. A scan is passed up through
 * ScanEvent and then turned into IO-mapping address comments by RefreshIOMap, and the config
 * view's InitEvent re-runs Init. RefreshIOMap reads m_devParams, so Init must have run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EthercatParamsConfig.EthercatConfig
{
    public partial class EthercatConfigDevs_view : UserControl
    {
        private EthercatDevParams m_devParams;
        public event Action<EthercatDevParams> ScanEvent;
        
        public EthercatConfigDevs_view()
        {
            InitializeComponent();
            InitEvents();
        }

        void InitEvents()
        {
            ethercatDevTree_view1.SelectedIndexChanged +=
                ( EthercatSlaveDevParam obj ) =>
                {
                    // A null selection leaves the config view read-only and keeps its current
                    // content.
                    ethercatConfig_view1.Editable = ( obj != null );

                    if ( obj != null )
                        ethercatConfig_view1.RefreshUI( obj, m_devParams );
                };

            ethercatDevTree_view1.ScanEvent +=
                ( EthercatDevParams devs ) =>
                {
                    if ( ScanEvent != null)
                        ScanEvent( devs );

                    RefreshIOMap( devs );
                };

            ethercatDevTree_view1.DeleteEvent +=
                ( int num ) =>
                {
                    ethercatConfig_view1.DeleteEvent( num );
                };

            ethercatConfig_view1.InitEvent +=
                ( EthercatDevParams x ) =>
                {
                    Init( x );
                };
        }

        /// <summary>
        /// 初始化树的结构
        /// </summary>
        public void Init( EthercatDevParams devParams )
        {
            m_devParams = devParams;
            ethercatConfig_view1.Editable = false;
            ethercatDevTree_view1.Init(m_devParams);
        }

        public void RefreshIOMap(EthercatDevParams devParams)
        {
            var comment = new List<IOMappingAddrComment>();

            devParams.SlaveDevs.ForEach(item =>
            {
                // Slaves whose name carries the "lack of xml:" marker are skipped, both in the
                // view and in the comments.
                if (!item.Name.Contains("lack of xml:"))
                {

                    // Each qualifying slave is loaded into the config view in turn, so the last
                    // one stays displayed.
                    ethercatConfig_view1.RefreshUI( item, devParams );
                    var device = item.IOMapParams;

                    device.ForEach(p =>
                    {
                        // Label of the form "Station ID:<DevNum>,<MainIndex>:<SubIndex>", stored
                        // with the parsed start address and bit width.
                        var device_strings = "Station ID:" + item.DevNum + "," + p.MainIndex + ":" + p.SubIndex;
                        UInt16 startaddress;
                        UInt16 widthbit;
                        CheckRules.ParseRegAddr( p.Addr, out startaddress, out widthbit );
                        comment.Add( new IOMappingAddrComment( startaddress, widthbit, p.Addr, device_strings ) );
                    });
                }
            });


            // The flag comes from the set stored by Init, not from the devParams argument.
            // Comments are built in any case but are only sent when the flag is on and a handler
            // is set.
            if ( !m_devParams.MasterDev.IsAutoAddRegCommnet )
                return;

            if ( EthercatComm.SetIOMappingAddrComment != null )
                EthercatComm.SetIOMappingAddrComment( comment );
        }

        /// <summary>
        /// 窗体关闭时调用
        /// </summary>
        public void FormClosed()
        {
            ethercatConfig_view1.StopThread();
        }

        public void EnableControl( bool enable )
        {
            ethercatDevTree_view1.EnableMenu( enable );
            ethercatConfig_view1.Editable = enable;
        }
    }
}
