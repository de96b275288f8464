/*
 * Serves as a Windows Forms user control for a PID monitor and registers for field changes through
 * IFieldListener. LoadDevice stores the ObjectBinder that LoadValues later checks. AddListener
 * keeps every field the panel is registered with in a list that the panel owns. Disposal releases
 * the component container and then the base control.
 */
using PIDLib.Controls;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Linq;
using Devices;
using Geometry;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PidMonitor
{
    internal partial class PidPanel : UserControl, IFieldListener
    {
        readonly List<LineItem> _lineControls;
        private ObjectBinder mCurController;
        private bool mHideOutputGroup = false;
        ushort mOutputStartIndex = 0;
        ushort mOutputLength = 0;

        private IContainer components;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox4;
        private Label label4;
        private Label label5;
        private TextBox textBox5;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox textBox6;
        private Label label6;
        private TextBox textBox7;
        private Label label7;
        private TextBox textBox8;
        private Label label8;

        public PidPanel()
        {
            InitializeComponent();
        }

        protected bool AllowLayout { get { return true; } }
        public void SetLineColor(Color color)
        {
        }

        public void SetReadOnly(bool readOnly)
        {
        }

        internal void LoadDevice(ObjectBinder controller)
        {
            // The binder is kept so that LoadValues can check whether it has been disposed.
            // LoadDevice must therefore run before LoadValues, because a null binder makes that
            // IsDisposed check throw a NullReferenceException.
            mCurController = controller;
        }

        internal void LoadValues(IMValue[] values)
        {
            // Values that arrive after the bound device object has been disposed are ignored, and
            // the method returns at once.
            if (mCurController.IsDisposed) return;
        }

        void AdjustValuesVisible(IMValue start, IMValue end)
        {
          
        }

        bool CountVisible()
        {
            return false;
        }
        bool PIDVisible()
        {
            return false;
        }
        bool OutputVisibel()
        {
            return false;
        }
        bool InfoVisible()
        {
            return false;
        }
 
        private void CreateLineRelations()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            
        }

        List<Segment> GenVisible(List<Segment> lines)
        {
           
            return null;
        }
        private bool IsInfoVisble(Segment lineItem, Segment other)
        {
            return false;
        }

        int GetIndex(int orginIndex)
        {
            return 1;
        }

        IEnumerable<Segment> RegisterPidLines()
        {
            yield break;
        }


        //overrite IFieldListener
        /// <summary>The values this panel was added to as listener.</summary>
        readonly List<IMValue> _boundValues = new List<IMValue>();

        public void AddListener(IMValue field, string propertyName)
        {
            // Each call appends, so registering the same field twice stores it twice. The
            // propertyName argument is not recorded.
            _boundValues.Add(field);
        }

        public void PropertyChanged(IMValue mValue, string propName, object value, object lastValue)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on the managed path, when disposing is
            // true. The null check covers a panel whose container was never created. base.Dispose
            // runs in both cases.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        void AddLineControlsEvent()
        {
        }

        void ControlEventPaint(object sender, PaintEventArgs e)
        {
          
        }
        void ControlExtentPaint(object sender, PaintEventArgs e)
        {
        }
    }
}
