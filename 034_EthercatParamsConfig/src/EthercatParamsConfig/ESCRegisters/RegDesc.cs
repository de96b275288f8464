/*
 * Breaks one register value into its bit fields, lists them with flag and description, and lets
 * writable fields be edited in place. RefreshUI(Entry_Data) copies the entry, then GetRegBit
 * extracts every field from Value. Editing the value column goes through Olv_CellEditStarting,
 * which supplies a bounded NumericUpDown. The AspectPutter then stores the field, rebuilds Value
 * with GetRegValue and hands the copy to WritetoRegister.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace EthercatParamsConfig.ESCRegisters
{
    public partial class RegDesc : UserControl
    {
        /// <summary>
        /// Copy of the displayed entry; its Value is rebuilt from the fields after each edit.
        /// </summary>
        private Entry_Data m_EntryData;
        public Action<Entry_Data> WritetoRegister;
        public Action<RegDescription_Data> SelectedIndexChanged;

        public RegDesc()
        {
            InitializeComponent();
            Initolv();
        }

        void Initolv()
        {
            olvRegZData.SelectedIndexChanged += delegate( object sender, EventArgs e )
            {
                if ( SelectedIndexChanged != null )
                {
                    var slave = sender as ObjectListView;
                    var data = slave.SelectedObject as RegDescription_Data;
                    if ( data != null )
                        SelectedIndexChanged( data );
                }
            };

            // column view
            olvRegZData.GetColumn( 0 ).AspectGetter = x =>
            {
                return ( x as RegDescription_Data ).Bit;
            };

            olvRegZData.GetColumn( 1 ).AspectGetter = x =>
            {
                return ( x as RegDescription_Data ).value;
            };

            // A NumericUpDown editor yields a decimal, hence the conversion. The register is only
            // recomputed and sent when WritetoRegister is set.
            olvRegZData.GetColumn( 1 ).AspectPutter = ( x, newValue ) =>
            {
                ( x as RegDescription_Data ).value = Convert.ToInt32( newValue );
                if ( WritetoRegister != null )
                {
                    GetRegValue();
                    WritetoRegister( m_EntryData );
                }

            };

            olvRegZData.GetColumn( 2 ).AspectGetter = x =>
            {
                return ( x as RegDescription_Data ).Flag;
            };

            olvRegZData.GetColumn( 3 ).AspectGetter = x =>
            {
                return ( x as RegDescription_Data ).Description;
            };

            olvRegZData.CellToolTipShowing += delegate( Object sender, ToolTipShowingEventArgs e )
            {
                if ( e.Column == null || e.Column != e.ListView.GetColumn( 3 ) )
                    return;

                e.Text = Utils.TooltipNewline( ( e.Model as RegDescription_Data ).Description );
            };

            //判断是否可修改
            olvRegZData.CellEditStarting += new CellEditEventHandler( Olv_CellEditStarting );
        }

        private void RefreshUI()
        {
            olvRegZData.SetObjects( m_EntryData.RegDescription );
        }

        public void RefreshUI( Entry_Data entryData )
        {
            //跟原始的参数做隔离
            DeepClone( entryData );
            GetRegBit();
            RefreshUI();
        }

        private void DeepClone( Entry_Data entryData )
        {
            // A new Entry_Data is built so that Value changes made by GetRegValue land on this
            // copy and reach the caller only through WritetoRegister.
            m_EntryData = new Entry_Data( entryData.Address, entryData.Description, entryData.Value,
                entryData.RegDescription );
        }

        private void GetRegBit()
        {
            m_EntryData.RegDescription.ForEach( item =>
            {
                item.value = InitRegBit( item.Bit );
            } );
        }

        private int InitRegBit( string bit )
        {
            // Bit holds either one bit number or a "high:low" range. For a single bit with Value
            // 0xA5, bit "0" gives 0xA5 & 1 = 1.
            if ( !bit.Contains( ":" ) )
                return ( m_EntryData.Value >> Convert.ToInt32( bit ) ) & 1;

            var b = bit.Split( ':' );
            var length = Convert.ToInt32( b[0] ) - Convert.ToInt32( b[1] );
            // A range is shifted down to its low bit and masked to its width. For "7:4", length is
            // 3 and the mask is 15, so 0xA5 yields (0xA5 >> 4) & 15 = 10.
            return ( m_EntryData.Value >> Convert.ToInt32( b[1] ) ) & Bitslength( length );
        }

        /// <summary>
        /// Mask of length + 1 low bits, i.e. 2^(length+1) - 1. For example, length = 0 gives 1 and length = 3 gives 15.
        /// </summary>
        private int Bitslength( int length )
        {
            var result = 1;
            for ( var i = 1; i <= length; i++ )
            {
                result += (int)Math.Pow( 2, i );
            }
            return result;
        }

        private int GetBitsMaxValue( string bit )
        {
            // A single bit tops out at 1; a range such as "7:4" tops out at Bitslength(3) = 15.
            var result = 1;
            if ( bit.Contains( ":" ) )
            {
                var b = bit.Split( ':' );
                var length = Convert.ToInt32( b[0] ) - Convert.ToInt32( b[1] );
                result = Bitslength( length );
            }
            return result;
        }

        private UInt16 GetBitsValue( string bits, int value )
        {
            if ( bits.Contains( ":" ) )
            {
                var b = bits.Split( ':' );
                // Puts the field value back at its low bit, so 10 in "7:4" becomes 160. The cast
                // to UInt16 keeps the low 16 bits.
                var r = value << Convert.ToInt32( b[1] );
                return (UInt16)r;
            }
            else
                return (UInt16)(value << Convert.ToInt32( bits ));
        }

        private void GetRegValue()
        {
            ushort regValue=0;
            m_EntryData.RegDescription.ForEach( item =>
            {
                // Field contributions are summed into one word: 160 from "7:4" plus 1 from bit "0"
                // gives 161.
                regValue += GetBitsValue( item.Bit, item.value );
            } );
            m_EntryData.Value = regValue;
        }

        private void Olv_CellEditStarting( object sender, CellEditEventArgs e )
        {
            // Columns are compared by header text, so any column whose header differs from the
            // value column's is refused.
            if ( e.Column.Text != olvRegZData.Columns[1].Text )
            {
                e.Cancel = true;
                return;
            }


            var data = (RegDescription_Data)e.RowObject;
            var nud = new NumericUpDown()
            {
                Bounds = e.CellBounds,
                Font = ( (ObjectListView)sender ).Font
            };
            // Only fields whose Flag contains "w" get an editor, limited to 0 up to the field's
            // largest value; edits on other rows are cancelled.
            if ( data.Flag.Contains( "w" ) )
            {
                nud.Maximum = GetBitsMaxValue( data.Bit );
                nud.Minimum = 0;
                nud.Value = (int)e.Value;
            }
            else
                e.Cancel = true;

            e.Control = nud;
        }
    }
}
