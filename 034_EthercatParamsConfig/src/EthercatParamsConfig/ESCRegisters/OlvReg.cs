/*
 * Shows the entries of an ESCRegData as a four-column register list (address, decimal value, hex
 * value, description) and reports the chosen entry through the SelectedIndexChanged delegate.
 * RefreshUI(ESCRegData) must run first, because the other refresh and update methods read and
 * write _mEsc.entryList in place. RefreshUI(string, List<ushort>) copies a block of read values
 * into that list and keeps the scroll position in index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace EthercatParamsConfig.ESCRegisters
{
    public partial class OlvReg : UserControl
    {
        private ESCRegData _mEsc;
        private string m_startAddress;
        /// <summary>
        /// Row index scrolled to the top on every refresh. The address-based RefreshUI sets it, or
        /// sets it to 0 when the address is not found.
        /// </summary>
        private int index;

        public Action<Entry_Data> SelectedIndexChanged;

        public OlvReg()
        {
            InitializeComponent();
            Initolv();
        }

        void Initolv()
        {
            olv.SelectedIndexChanged += delegate( object sender, EventArgs e )
            {
                if ( SelectedIndexChanged != null )
                {
                    var slave = sender as ObjectListView;
                    var data = slave.SelectedObject as Entry_Data;
                    if ( data != null )
                        SelectedIndexChanged( data );
                }
            };


            //column view
            olv.GetColumn( 0 ).AspectGetter = x =>
             {
                 return ( x as Entry_Data ).Address;
             };

            olv.GetColumn( 1 ).AspectGetter = x =>
             {
                 return ( x as Entry_Data ).Value;
             };

            olv.GetColumn( 2 ).AspectGetter = x =>
            {
                // Four-digit upper-case hex, so a value of 165 shows as 0x00A5.
                return "0x" + ( x as Entry_Data ).Value.ToString( "X4" );
            };

            olv.GetColumn( 3 ).AspectGetter = x =>
            {
                return ( x as Entry_Data ).Description;
            };

            olv.CellToolTipShowing += delegate( Object sender, ToolTipShowingEventArgs e )
            {
                // Only the description column gets this tooltip text; other columns keep the
                // default.
                if ( e.Column == null || e.Column != e.ListView.GetColumn( 3 ) )
                    return;

                e.Text = Utils.TooltipNewline( ( e.Model as Entry_Data ).Description );
            };
        }

        public string GetTopAddress()
        {
            return this.olv.TopItem.Text;
        }

        private void RefreshUI()
        {
            olv.SetObjects( _mEsc.entryList );
            // SetObjects rebuilds the rows, so the top row is set again afterwards to keep the
            // view on the requested address.
            olv.TopItemIndex = index;
        }

        public void RefreshUI( ESCRegData escRegDate )
        {
            _mEsc = escRegDate;
            RefreshUI();
        }

        public void RefreshUI( string start, List<ushort> regdata )
        {
            m_startAddress = start;
            // Position of the start address in the entry list; regdata fills entries from there
            // onward.
            index = _mEsc.entryList.FindIndex( item => item.Address == m_startAddress );

            if ( index < 0 )
                index = 0;
            else
            {
                if ( regdata != null )
                {
                    var temp = index;
                    // Values go into consecutive entries: if the start is found at index 5 and
                    // regdata holds three words, entries 5, 6 and 7 are overwritten in that order.
                    regdata.ForEach( item =>
                    {
                        _mEsc.entryList[temp].Value = item;
                        temp++;

                    } );
                }
            }

            RefreshUI();
        }

        public void UpdateRegValue( Entry_Data entryData )
        {
            // Entries are matched by address, so the passed object need not be one taken from the
            // list.
            _mEsc.entryList.Find( item => item.Address == entryData.Address ).Value = entryData.Value;
            RefreshUI();

            // Raised after the refresh so the listener sees the new value of the edited entry.
            if ( SelectedIndexChanged != null )
                SelectedIndexChanged( entryData );
        }

        /// <summary>
        /// 调用父窗体的事件，激活信息区显示
        /// </summary>
        public void SelectedObject()
        {
            if ( SelectedIndexChanged != null )
            {
                var data = olv.SelectedObject as Entry_Data;
                if ( data != null )
                    SelectedIndexChanged( data );
            }

        }
    }
}
