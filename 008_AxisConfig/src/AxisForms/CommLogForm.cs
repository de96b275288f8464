/*
 * CommLogForm is a Windows Forms dialog built around a communication interface, a configuration
 * function object, a list of log lines and an IP address and port given as strings. The
 * constructor stores these values in fields before it builds the controls, so they exist for the
 * load and click handlers. For logging it keeps a queue of line batches, a list of pending lines
 * and a sync object, along with a timer. It also holds a data store and a stop flag. Disposal
 * releases the designer's component container and then hands off to the base Form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxisConfig;
using AxisConfig.Common;
using AxisConfig.Comm;

namespace AxisForms
{
    using Config = AxisConfig.Config;

    /// <summary>
    /// The Config alias above refers to AxisConfig.Config, and validateInput takes a value of that
    /// type.
    /// </summary>
    internal class CommLogForm : Form
    {
        /// <summary>
        /// This field holds the same List instance the caller passes in, so changes are seen by
        /// both sides.
        /// </summary>
        public List<string> LogMessages;

        private ICommApi comm;
        private ConfigFunc cfgfun;
        private string ipStr;
        private string portStr;
        private ConfigDataStores.ConfigDataStore dataStore;
        private bool stopRequested;
        /// <summary>
        /// Each queue entry is a whole batch of lines, not a single line.
        /// </summary>
        private Queue<List<string>> logQueue;
        private List<string> pendingLines;
        /// <summary>
        /// This field is a plain object kept apart from the other state, of the kind used as a lock
        /// target.
        /// </summary>
        private object syncRoot;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Button button1;
        private Button button2;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox3;
        private Button button3;
        private Label label4;
        private TextBox textBox4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        /// <summary>
        /// This is System.Windows.Forms.Timer, so its Tick handlers run on the UI thread.
        /// </summary>
        private Timer timer1;
        private Button button4;

        /// <summary>
        /// All fields are set before InitializeComponent, so any handler wired there can use comm,
        /// cfgfun, ipStr and portStr.
        /// </summary>
        public CommLogForm(ICommApi comm, ConfigFunc fc, List<string> strArray, string ipStr, string portStr)
        {
            this.comm = comm;
            this.LogMessages = strArray;
            this.cfgfun = fc;
            this.ipStr = ipStr;
            this.portStr = portStr;
            InitializeComponent();
        }

        private void initControls()
        {
        }

        private void CommLogForm_Load(object sender, EventArgs e)
        {
        }

        private void CommLogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private bool validateInput(TextBox box, Config cfg)
        {
            return true;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
        }

        private void optionButton_Click(object sender, EventArgs e)
        {
        }

        private void startButton_Click(object sender, EventArgs e)
        {
        }

        private void inputButton_Click(object sender, EventArgs e)
        {
        }

        private void appendLog(object state)
        {
        }

        /// <summary>
        /// The out parameter must be set before return, so lines is always assigned.
        /// </summary>
        private void dequeueLines(out List<string> lines)
        {
            lines = null;
        }

        private void flushLog()
        {
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call and only when it
        /// exists; base.Dispose always runs after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
